/*
 * Device models; Unknown is zero, and ToDeviceType parses names into these.
 */
namespace CustomerDashboard.Domain.Enums;

public enum DeviceType
{
    Unknown = 0,
    Programat = 1,
    PrograMillOne = 2,
    PrograMillThree = 3,
    PrograMillFive = 4,
    PrograMillSeven = 5
}
