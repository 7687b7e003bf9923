/*
 * Checks that EventMessage.Clone gives a message with equal fields and the same string form, whose
 * Payload is the very same object, so a change to the payload shows through both.
 */
using CustomerDashboard.Domain.Enums;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class EventMessageTests
{
    [Fact]
    public void CloneCopiesEveryFieldAndSharesThePayload()
    {
        var message = new EventMessage
        {
            Customer = "c-7", Device = "SN-1", Type = EventType.StateChanged, Source = DataSource.IoT,
            Timestamp = DateTimeOffset.UtcNow, Payload = new StateChangedPayload { Source = "machine" }
        };

        var clone = message.Clone();

        Assert.Equivalent(message, clone);
        Assert.Same(message.Payload, clone.Payload);
        Assert.Equal(message.ToString(), clone.ToString());
    }
}
