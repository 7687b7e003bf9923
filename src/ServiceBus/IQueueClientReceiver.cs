/*
 * Queue listener that keeps a subscriber list; StartListening defaults to one concurrent call, and
 * CloseAsync closes the client.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CustomerDashboard.Domain.ServiceBus
{
    public interface IQueueClientReceiver
    {
        List<IMessageSubscriber> Subscribers { get; }

        void Subscribe(IMessageSubscriber subscriber);

        void Unsubscribe(IMessageSubscriber subscriber);

        void StartListening(int maxConcurrentCalls = 1);

        Task CloseAsync();
    }
}
