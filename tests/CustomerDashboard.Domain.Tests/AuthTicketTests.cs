/*
 * Checks that AuthTicket copies the token's three values, keeps the given User instance, and sets
 * its renew and expiry flags from the time left before ExpireOn.
 */
using CustomerDashboard.Domain.Auth;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class AuthTicketTests
{
    /// <summary>
    /// A negative span puts ExpireOn in the past.
    /// </summary>
    private static AuthTicket TicketExpiringIn(TimeSpan left) =>
        new(new Token { AccessToken = "a", RefreshToken = "r", ExpireOn = DateTime.UtcNow.Add(left) }, new User { Id = "u" });

    [Fact]
    public void TakesTheTokenValuesAndUser()
    {
        var expireOn = DateTime.UtcNow.AddHours(1);
        var user = new User { Id = "u" };
        var ticket = new AuthTicket(new Token { AccessToken = "a", RefreshToken = "r", ExpireOn = expireOn }, user);

        Assert.Equal(("a", "r", expireOn), (ticket.AccessToken, ticket.RefreshToken, ticket.ExpireOn));
        Assert.Same(user, ticket.User);
    }

    [Fact]
    public void RenewsUnderFourMinutesBeforeExpiryAndExpiresAfterIt()
    {
        var early = TicketExpiringIn(TimeSpan.FromHours(1));
        var close = TicketExpiringIn(TimeSpan.FromMinutes(2));
        var past = TicketExpiringIn(TimeSpan.FromMinutes(-2));

        // With one hour left, neither flag is set; with two minutes left, which is under the
        // four-minute window, only ShouldRenew is set; two minutes past expiry, both are set.
        Assert.Equal((false, false), (early.ShouldRenew, early.Expired));
        Assert.Equal((true, false), (close.ShouldRenew, close.Expired));
        Assert.Equal((true, true), (past.ShouldRenew, past.Expired));
    }
}
