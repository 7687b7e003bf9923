/*
 * Device operations scoped by customer: fetching all devices, a subset or one by id, refreshing a
 * device or its jobs and tool statistics, saving, deleting, and acknowledging one or several
 * alerts for a user.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Services;

public interface IDeviceService
{
    Task<IEnumerable<Device>> GetAsync(string customerId, List<string> deviceIds = null);

    Task<Device> GetByIdAsync(string customerId, string id);

    Task RefreshDeviceAsync(string customerId, string id);

    Task RefreshDeviceJobsAsync(string customerId, string id);

    Task RefreshDeviceToolStatisticsAsync(string customerId, string id);

    Task SaveAsync(string customerId, Device device);

    Task AcknowledgeAlertAsync(string customerId, string deviceId, string alertId, string userId);

    Task AcknowledgeAlertsAsync(string customerId, string deviceId, List<string> alerts, string userId);

    Task DeleteAsync(string customerId, string deviceId);

    /// <summary>
    /// Synchronous, like AddAlert, with saveState off unless the caller passes true.
    /// </summary>
    void UpdateInCache(string customerId, List<Device> devices, bool saveState = false);

    void AddAlert(string customerId, string deviceId, Alert alert);
}
