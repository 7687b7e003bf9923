/*
 * Declares Job as an empty class in the domain models namespace, holding no data.
 */
namespace CustomerDashboard.Domain.Models;

public class Job
{
}
