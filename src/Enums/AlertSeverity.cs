/*
 * Alert severity levels, from Critical at zero down to Info at three.
 */
namespace CustomerDashboard.Domain.Enums;

public enum AlertSeverity
{
    Critical = 0,
    Error = 1,
    Warning = 2,
    Info = 3
}
