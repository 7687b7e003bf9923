/*
 * Device state record with its alerts and an untyped property bag. CloneCommonProperties copies
 * the scalar fields into a new device, and PatchFrom overwrites fields from another copy of the
 * same device. PatchFrom keeps this device's SerialNumber and Alerts, and the clone leaves Alerts
 * and Properties unset.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public class Device
{
    public string SerialNumber { get; set; }
    public string Name { get; set; }
    public DeviceType Type { get; set; }
    public string Model { get; set; }
    public DateTimeOffset LastActivityTimestamp { get; set; }
    public string MachineState { get; set; }
    public string SoftwareVersion { get; set; }
    public string Latitude { get; set; }
    public string Longitude { get; set; }
    public string ServiceHub { get; set; }
    public List<Alert> Alerts { get; set; }
    public object Properties { get; set; }

    public bool IsComplete()
    {
        return true;
    }

    public bool IsPm357()
    {
        // True only for PrograMillThree, PrograMillFive and PrograMillSeven; Programat,
        // PrograMillOne and Unknown give false.
        return Type is DeviceType.PrograMillThree or DeviceType.PrograMillFive or DeviceType.PrograMillSeven;
    }

    /// <summary>
    /// Alerts and Properties stay null on the clone, so a caller needing them must set them.
    /// </summary>
    public Device CloneCommonProperties()
    {
        return new Device
        {
            SerialNumber = SerialNumber,
            LastActivityTimestamp = LastActivityTimestamp,
            Latitude = Latitude,
            Longitude = Longitude,
            MachineState = MachineState,
            Name = Name,
            ServiceHub = ServiceHub, 
            SoftwareVersion = SoftwareVersion,
            Type = Type,
            Model = Model
        };
    }

    public void PatchFrom(Device from)
    {
        // A null source is a no-op.
        if (from == null) return;
        // A blank or whitespace name is ignored so the existing name survives, while every other
        // field below is overwritten, even with null.
        if (!string.IsNullOrWhiteSpace(from.Name))
        {
            Name = from.Name;
        }

        Type = from.Type;
        Model = from.Model;
        ServiceHub = from.ServiceHub;
        LastActivityTimestamp = from.LastActivityTimestamp;
        Latitude = from.Latitude;
        Longitude = from.Longitude;
        MachineState = from.MachineState;
        Properties = from.Properties;
        SoftwareVersion = from.SoftwareVersion;
    }
    
    public override string ToString()
    {
        return $"{Type}:{SerialNumber}";
    }
}
