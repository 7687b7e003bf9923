/*
 * Alert storage queried per customer, with a default limit of 50, or per device, plus save and a
 * per-customer clean taking a limit of 10.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Persistence;

public interface IAlertRepository
{
    Task<IReadOnlyCollection<Alert>> GetCustomerAlertsAsync(string customerId, int limit = 50);

    Task<IReadOnlyCollection<Alert>> GetDeviceAlertsAsync(string deviceId);

    Task SaveAsync(Alert alert);

    Task CleanAsync(string customerId, int limit = 10);
}
