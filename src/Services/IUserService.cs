/*
 * Reads and saves users, and exposes a settable UserAuthenticated callback that receives a User.
 */
using System;
using System.Threading.Tasks;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Services
{
    public interface IUserService
    {
        Task<User> GetAsync(string customerId, string userId);

        Task SaveAsync(User user);

        Action<User> UserAuthenticated { get; set; }
    }
}
