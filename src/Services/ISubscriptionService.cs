/*
 * Manages push subscriptions: lists a customer's, saves or removes one, and sets one client's
 * active flag within a customer.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Services;

public interface ISubscriptionService
{
    Task<IEnumerable<PushSubscription>> GetSubscriptionsAsync(string customerId);

    Task SaveSubscriptionAsync(PushSubscription subscription);

    Task SetClientSubscriptionStateAsync(string customer, string client, bool active);

    Task RemoveSubscriptionAsync(PushSubscription subscription);
}
