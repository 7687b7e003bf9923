/*
 * Publishes customer events: a generic dispatch plus typed helpers for device, devices,
 * alert-created and subscription-removed events, all timestamped except the generic and
 * subscription ones.
 */
using System;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Services
{
    public interface IEventDispatcher
    {
        /// <summary>
        /// Assigning replaces any previous handler, since this is a plain settable delegate, not an
        /// event.
        /// </summary>
        public Action<string, object> EventCreated { get; set; }

        Task DispatchAsync(string customerId, object message);

        Task DispatchDeviceUpdatedAsync(string customerId, string deviceId, DateTimeOffset timestamp);

        Task DispatchDevicesUpdatedAsync(string customerId, DateTimeOffset timestamp);

        Task DispatchAlertCreatedAsync(string customerId, Device device, DateTimeOffset timestamp, Alert alert);

        Task DispatchSubscriptionRemovedAsync(PushSubscription subscription);
    }
}
