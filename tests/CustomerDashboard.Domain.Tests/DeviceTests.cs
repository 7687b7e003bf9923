/*
 * Checks how Device.PatchFrom merges an update, what CloneCommonProperties copies, the
 * 'Type:Serial' form of ToString and which types IsPm357 accepts.
 */
using CustomerDashboard.Domain.Enums;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class DeviceTests
{
    /// <summary>
    /// Each field is derived from the name, so two devices with different names differ in every
    /// scalar field.
    /// </summary>
    private static Device Full(string serial, string name, DeviceType type) => new()
    {
        SerialNumber = serial, Name = name, Type = type, Model = name + " model",
        LastActivityTimestamp = DateTimeOffset.UtcNow, MachineState = name + " state", SoftwareVersion = name + " version",
        Latitude = name + " lat", Longitude = name + " lon", ServiceHub = name + " hub", Alerts = new List<Alert> { new() }, Properties = new object()
    };

    [Fact]
    public void PatchFromKeepsBlankNameSerialAndAlertsAndTakesTheRest()
    {
        var device = Full("SN-1", "Mill 1", DeviceType.PrograMillFive);
        var alerts = device.Alerts;
        var update = Full("SN-2", "Mill 2", DeviceType.PrograMillOne);
        // A whitespace-only name is used to show that blank names are ignored.
        update.Name = " ";

        device.PatchFrom(update);
        // A null update leaves the device unchanged.
        device.PatchFrom(null);

        // The expected result takes every scalar from the update except SerialNumber and Name,
        // which keep their own values.
        var expected = update.CloneCommonProperties();
        expected.SerialNumber = "SN-1";
        expected.Name = "Mill 1";
        Assert.Equivalent(expected, device.CloneCommonProperties());
        // Alerts keep the original list, while Properties take the update's object itself.
        Assert.Same(alerts, device.Alerts);
        Assert.Same(update.Properties, device.Properties);

        // A non-blank name is taken, and fields the update leaves unset overwrite the stored ones,
        // so Model becomes null.
        device.PatchFrom(new Device { Name = "Mill 2" });
        Assert.Equal("Mill 2", device.Name);
        Assert.Null(device.Model);
    }

    [Fact]
    public void CloneCopiesScalarsAndLeavesAlertsAndPropertiesNull()
    {
        var device = Full("SN-1", "Mill 1", DeviceType.PrograMillFive);

        var clone = device.CloneCommonProperties();

        // The clone copies every scalar, but Alerts and Properties stay null.
        Assert.Equivalent(new { device.SerialNumber, device.Name, device.Type, device.Model, device.LastActivityTimestamp, device.MachineState,
            device.SoftwareVersion, device.Latitude, device.Longitude, device.ServiceHub, Alerts = (List<Alert>)null, Properties = (object)null }, clone);
        Assert.Equal("PrograMillFive:SN-1", clone.ToString());
    }

    [Fact]
    public void IsPm357OnlyForThreeFiveAndSeven()
    {
        // Tries every DeviceType value and keeps those that IsPm357 accepts.
        var pm357 = Enum.GetValues<DeviceType>().Where(t => new Device { Type = t }.IsPm357());

        Assert.Equal(new[] { DeviceType.PrograMillThree, DeviceType.PrograMillFive, DeviceType.PrograMillSeven }, pm357);
    }
}
