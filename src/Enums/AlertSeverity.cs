namespace CustomerDashboard.Domain.Enums;

public enum AlertSeverity
{
    /// <summary>
    /// Lower values are more severe.
    /// </summary>
    Critical = 0,
    Error = 1,
    Warning = 2,
    Info = 3
}
