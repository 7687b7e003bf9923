/*
 * Lists of jobs and tool statistics kept together as one property set.
 */
namespace CustomerDashboard.Domain.Models;

public class PrograMill357Properties
{
    public List<Job> Jobs { get; set; }
    public List<ToolStatistics> ToolStatistics { get; set; }
}
