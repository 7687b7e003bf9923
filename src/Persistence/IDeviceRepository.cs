/*
 * Device storage scoped by customer id: list, fetch, save and delete one device by its id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Persistence;

public interface IDeviceRepository
{
    Task<IReadOnlyCollection<Device>> GetCustomerDevicesAsync(string customerId);

    Task<Device> GetAsync(string customerId, string id);

    Task SaveAsync(string customerId, Device device);

    Task DeleteAsync(string customerId, string deviceId);
}
