/*
 * Creates queue sender or receiver clients from a connection string and queue name.
 */
namespace CustomerDashboard.Domain.ServiceBus;

public interface IQueueClientFactory
{
    IQueueClientSender CreateSender(string connectionString, string queueName);

    IQueueClientReceiver CreateReceiver(string connectionString, string queueName);
}
