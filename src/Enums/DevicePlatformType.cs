namespace CustomerDashboard.Domain.Enums;

public enum DevicePlatformType
{
    /// <summary>
    /// Push target platform of a subscription.
    /// </summary>
    Android = 0,
    IOS = 1,
    Windows = 2,
    Web = 3
}
