namespace CustomerDashboard.Domain.Enums;

public enum GrantType
{
    /// <summary>
    /// OAuth grant used when fetching a token.
    /// </summary>
    Code,
    RefreshToken
}
