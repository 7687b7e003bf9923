/*
 * Origin of an event message; Unknown is zero, the default value.
 */
namespace CustomerDashboard.Domain.Enums;

public enum DataSource
{
    Unknown = 0,
    DataArchitecture = 1,
    IoT = 2
}
