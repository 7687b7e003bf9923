/*
 * Carries an access token, a refresh token and their expiry time, which the AuthTicket constructor
 * takes.
 */
namespace CustomerDashboard.Domain.Models;

public class Token
{
    public string AccessToken { get; set; }
    public string RefreshToken { get; set; }
    public DateTime ExpireOn { get; set; }
}
