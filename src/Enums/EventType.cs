/*
 * Kinds of event a device message can carry, numbered zero to five.
 */
namespace CustomerDashboard.Domain.Enums;

public enum EventType
{
    Created = 0,
    Connected = 1,
    Disconnected = 2,
    Deleted = 3,
    Alert = 4,
    StateChanged = 5
}
