/*
 * Client platform kinds that push subscriptions and notification providers target.
 */
namespace CustomerDashboard.Domain.Enums;

public enum DevicePlatformType
{
    Android = 0,
    IOS = 1,
    Windows = 2,
    Web = 3
}
