namespace CustomerDashboard.Domain.Enums;

public enum EventType
{
    /// <summary>
    /// Kind of change carried by an EventMessage.
    /// </summary>
    Created = 0,
    Connected = 1,
    Disconnected = 2,
    Deleted = 3,
    Alert = 4,
    StateChanged = 5
}
