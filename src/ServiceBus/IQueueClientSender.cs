/*
 * Sends untyped objects to a queue and closes asynchronously.
 */
using System.Threading.Tasks;

namespace CustomerDashboard.Domain.ServiceBus;

public interface IQueueClientSender
{
    Task SendAsync(object objectToSend);

    Task CloseAsync();
}
