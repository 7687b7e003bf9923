/*
 * Push service with one synchronous StartListening entry point.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Services;

public interface IPushService
{
    void StartListening();
}
