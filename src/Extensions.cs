/*
 * Parses a device type name into DeviceType; Enum.Parse throws on null or unknown text.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain;

public static class Extensions
{
    public static DeviceType ToDeviceType(this string str)
    {
        return (DeviceType)Enum.Parse(typeof(DeviceType), str);
    }
}
