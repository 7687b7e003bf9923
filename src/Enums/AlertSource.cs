/*
 * Kinds of alert origin, stored as fixed values zero to three.
 */
namespace CustomerDashboard.Domain.Enums;

public enum AlertSource
{
    Device = 0,
    CalibrationFailure = 1,
    ThresholdViolation = 2,
    Insights = 3
}
