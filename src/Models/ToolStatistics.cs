/*
 * Per-slot tool record: id, class, broken flag, default life, and CAM and CNC milled times as
 * integers.
 */
namespace CustomerDashboard.Domain.Models;

public class ToolStatistics
{
    public string Id { get; set; }
    public string SlotName { get; set; }
    public string Class { get; set; }
    public bool Broken { get; set; }
    public int DefaultLife { get; set; }
    public int MilledTimeCam { get; set; }
    public int MilledTimeCnc { get; set; }
}
