/*
 * Synchronous generic store that saves and loads state objects by string id.
 */
namespace CustomerDashboard.Domain.Persistence;

public interface IApplicationStateRepository
{
    void SaveState<T>(string id, T state);

    T LoadState<T>(string id);
}
