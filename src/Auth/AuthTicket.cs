/*
 * Holds an access token, refresh token, expiry time and user, and derives from the expiry whether
 * the token is due for renewal or already expired.
 */
using System;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Auth;

public class AuthTicket
{
    public AuthTicket()
    {
    }

    public AuthTicket(Token token, User user)
    {
        AccessToken = token.AccessToken;
        RefreshToken = token.RefreshToken;
        ExpireOn = token.ExpireOn;
        User = user;
    }

    public string AccessToken { get; set; }
    public string RefreshToken { get; set; }
    public DateTime ExpireOn { get; set; }
    /// <summary>
    /// ExpireOn is compared with UtcNow, so it must be UTC; with three minutes left, 180 is below
    /// 240, so ShouldRenew is true while Expired is still false.
    /// </summary>
    public bool ShouldRenew => ExpireOn.Subtract(DateTime.UtcNow).TotalSeconds < 240;
    public bool Expired => DateTime.UtcNow.Subtract(ExpireOn).TotalMilliseconds > 0;
    public User User { get; set; }

    public override string ToString() => $"ExpireOn: {ExpireOn}, ShouldRenew: {ShouldRenew}, Expired: {Expired}, User: {User}";
}
