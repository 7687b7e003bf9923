/*
 * Value type pairing a device type and alert code with its message in one language.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public struct AlertTranslation
{
    public DeviceType DeviceType { get; set; }
    public string AlertCode { get; set; }
    public string AlertMessage { get; set; }
    public string Language { get; set; }
}
