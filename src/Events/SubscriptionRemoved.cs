/*
 * Event named subscription-removed, carrying only the time of the removal.
 */
namespace CustomerDashboard.Domain.Events;

public class SubscriptionRemoved
{
    public const string MethodName = "subscription-removed";
    public DateTimeOffset Timestamp { get; set; }
}
