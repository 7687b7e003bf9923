/*
 * Handler that accepts an untyped queue message asynchronously.
 */
using System.Threading.Tasks;

namespace CustomerDashboard.Domain.ServiceBus;

public interface IMessageSubscriber
{
    Task UpdateAsync(object message);
}
