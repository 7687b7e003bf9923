/*
 * Token grant kinds, Code and RefreshToken, numbered implicitly from zero.
 */
namespace CustomerDashboard.Domain.Enums;

public enum GrantType
{
    Code,
    RefreshToken
}
