/*
 * Per device type: which alert codes are allowed and whether translation is needed.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public struct DeviceAlertConfig
{
    public DeviceType DeviceType { get; set; }
    public List<string> AllowedCodes { get; set; }
    public bool TranslationRequired { get; set; }
}
