/*
 * Looks up a ServiceHub by id asynchronously.
 */
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Persistence
{
    public interface IServiceHubRepository
    {
        Task<ServiceHub> GetAsync(string id);
    }
}
