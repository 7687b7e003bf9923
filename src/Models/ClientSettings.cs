/*
 * Two flags reporting whether a client's push subscription exists and is active.
 */
namespace CustomerDashboard.Domain.Models;

public class ClientSettings
{
    public bool PushSubscriptionActive { get; set; }

    public bool PushSubscriptionExists { get; set; }
}
