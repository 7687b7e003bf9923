using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public struct DeviceAlertConfig
{
    /// <summary>
    /// AllowedCodes lists the alert codes passed through for this device type.
    /// </summary>
    public DeviceType DeviceType { get; set; }
    public List<string> AllowedCodes { get; set; }
    public bool TranslationRequired { get; set; }
}
