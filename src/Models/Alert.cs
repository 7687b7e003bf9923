/*
 * Alert record whose id defaults to a fresh GUID; PatchFrom merges only the acknowledgement list
 * from an alert with the same id.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public class Alert
{
    public string Id { get; set; } = Guid.NewGuid().ToString();
    public string Code { get; set; }
    public AlertSeverity Severity { get; set; }
    public AlertSource Source { get; set; }
    public bool Active { get; set; }
    public string Message { get; set; }
    public string Url { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public List<string> AcknowledgedBy { get; set; }

    public void PatchFrom(Alert alert)
    {
        // Mismatched ids leave this alert unchanged; on a match the list reference is shared, not
        // copied.
        if (Id != alert.Id) return;
        AcknowledgedBy = alert.AcknowledgedBy;
    }

    public override string ToString()
    {
        return Code ?? "";
    }
}
