/*
 * Event named devices-updated, carrying only the time of the change.
 */
namespace CustomerDashboard.Domain.Events;

public class DevicesUpdated
{
    public const string MethodName = "devices-updated";
    public DateTimeOffset Timestamp { get; set; }
}
