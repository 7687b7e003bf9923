/*
 * Async device data source: a customer's registered device ids, devices by serial, one device,
 * alerts, jobs and tool statistics for a device.
 */
using CustomerDashboard.Domain.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CustomerDashboard.Domain.DataProviders;

public interface IDeviceDataProvider
{
    Task<IEnumerable<string>> GetRegisteredDevicesAsync(string customerId);
        
    Task<IEnumerable<Device>> GetDevicesAsync(IEnumerable<string> deviceSerials = null);
        
    Task<Device> GetAsync(string id);
        
    Task<IReadOnlyCollection<Alert>> GetAlertsAsync(string deviceId, int limit = 100);
        
    /// <summary>
    /// The overload with a timestamp defaults to 10 alerts, while the plain overload defaults to
    /// 100.
    /// </summary>
    Task<IReadOnlyCollection<Alert>> GetAlertsAsync(string deviceId, DateTime timestamp, int limit = 10);

    public Task<IReadOnlyCollection<Job>> GetDeviceJobsAsync(string deviceId);

    public Task<IReadOnlyCollection<ToolStatistics>> GetDeviceToolStatisticsAsync(string deviceId);
}
