/*
 * Checks that AlertCreated.AlertUrl builds a device alerts path from the device id and the encoded
 * alert id, ending in a numeric t query value.
 */
using CustomerDashboard.Domain.Events;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class AlertCreatedTests
{
    [Fact]
    public void AlertUrlEncodesTheAlertIdAndEndsInTicks()
    {
        var created = new AlertCreated { DeviceId = "SN-1", Alert = new Alert { Id = "a b/c" } };

        // A space in the id becomes '+' and a slash becomes lowercase '%2f'.
        Assert.Matches(@"^device/SN-1/alerts/a\+b%2fc\?t=\d+$", created.AlertUrl);
    }
}
