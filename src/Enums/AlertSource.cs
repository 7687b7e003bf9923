namespace CustomerDashboard.Domain.Enums;

public enum AlertSource
{
    /// <summary>
    /// Tells where an alert came from.
    /// </summary>
    Device = 0,
    CalibrationFailure = 1,
    ThresholdViolation = 2,
    Insights = 3
}
