/*
 * User storage scoped by customer: list all users, fetch or delete one, and save taking the user
 * itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Persistence;

public interface IUserRepository
{
    Task<IReadOnlyCollection<User>> GetCustomerUsersAsync(string customerId);

    Task<User> GetAsync(string customerId, string userId);

    Task SaveAsync(User user);

    Task DeleteAsync(string customerId, string userId);
}
