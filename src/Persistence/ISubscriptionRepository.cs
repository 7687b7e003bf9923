/*
 * Push subscription storage, listed by customer or by client id, with save and delete taking the
 * whole subscription object.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Persistence;

public interface ISubscriptionRepository
{
    Task<List<PushSubscription>> GetCustomerSubscriptionsAsync(string customerId);

    Task<List<PushSubscription>> GetClientSubscriptionsAsync(string clientId);

    Task SaveAsync(PushSubscription subscription);

    Task DeleteAsync(PushSubscription subscription);
}
