/*
 * Event named device-updated, carrying one device identifier and its change time.
 */
namespace CustomerDashboard.Domain.Events
{
    public class DeviceUpdated
    {
        public const string MethodName = "device-updated";

        public string Device { get; set; }

        public DateTimeOffset Timestamp { get; set; }
    }
}
