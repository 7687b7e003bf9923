/*
 * Service exposing a single synchronous Initialize step.
 */
namespace CustomerDashboard.Domain.Services;

public interface IAppService
{
    void Initialize();
}
