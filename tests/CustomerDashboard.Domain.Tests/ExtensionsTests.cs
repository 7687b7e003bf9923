/*
 * Checks that ToDeviceType maps an exact enum name to DeviceType, and throws ArgumentException for
 * unknown names and ArgumentNullException for null.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Tests;

public class ExtensionsTests
{
    [Fact]
    public void ToDeviceTypeParsesExactNamesAndThrowsOnOthers()
    {
        Assert.Equal(DeviceType.PrograMillFive, "PrograMillFive".ToDeviceType());
        Assert.Throws<ArgumentException>(() => "PrograMillNine".ToDeviceType());
        Assert.Throws<ArgumentNullException>(() => ((string)null).ToDeviceType());
    }
}
