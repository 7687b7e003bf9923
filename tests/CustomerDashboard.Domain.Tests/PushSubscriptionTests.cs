/*
 * Checks that PushSubscription.ToString shows the ClientId and reports the Active flag under the
 * label Enabled.
 */
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class PushSubscriptionTests
{
    [Fact]
    public void ToStringShowsClientIdAndEnabled()
    {
        var text = new PushSubscription { CustomerId = "c-7", ClientId = "client-1", Active = true }.ToString();

        Assert.Contains("ClientId: client-1", text);
        Assert.Contains("Enabled: True", text);
    }
}
