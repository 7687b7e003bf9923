/*
 * Sends alert-created notifications to a push subscription, keyed by a nullable platform type.
 */
using System.Threading.Tasks;
using CustomerDashboard.Domain.Enums;
using CustomerDashboard.Domain.Events;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Notifications
{
    public interface INotificationProvider
    {
        public DevicePlatformType? PlatformType { get; }

        public Task SendAsync(string customer, PushSubscription subscription, AlertCreated alert);
    }
}
