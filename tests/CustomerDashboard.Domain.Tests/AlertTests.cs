/*
 * Checks that Alert.PatchFrom takes only AcknowledgedBy, and only from an alert with the same Id,
 * and that ToString gives the Code.
 */
using CustomerDashboard.Domain.Enums;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class AlertTests
{
    [Fact]
    public void PatchFromSameIdTakesOnlyAcknowledgedBy()
    {
        var alert = new Alert { Code = "E-1", Message = "old", Active = true };
        var acknowledged = new List<string> { "u-1" };

        alert.PatchFrom(new Alert { Id = alert.Id, Code = "E-2", Message = "new", Severity = AlertSeverity.Info, AcknowledgedBy = acknowledged });

        // The list is the same instance as the update's.
        Assert.Same(acknowledged, alert.AcknowledgedBy);
        // Severity stays Critical, so Critical is the default and the update's Info is ignored, as
        // are Code, Message and Active.
        Assert.Equal(("E-1", "old", AlertSeverity.Critical, true), (alert.Code, alert.Message, alert.Severity, alert.Active));
        Assert.Equal("E-1", alert.ToString());
    }

    [Fact]
    public void PatchFromAnotherIdChangesNothing()
    {
        var alert = new Alert();

        // A new Alert gets a fresh Guid Id, so this update never matches and is ignored.
        alert.PatchFrom(new Alert { AcknowledgedBy = new List<string> { "u-1" } });

        Assert.Null(alert.AcknowledgedBy);
        Assert.True(Guid.TryParse(alert.Id, out _));
        // With no Code set, ToString gives an empty string.
        Assert.Equal("", alert.ToString());
    }
}
