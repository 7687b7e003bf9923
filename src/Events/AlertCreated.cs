/*
 * Payload sent under the name alert-created, carrying the device identity, the alert, its time and
 * a relative link path to that alert.
 */
using System;
using System.Web;
using CustomerDashboard.Domain.Enums;
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Events
{
    public class AlertCreated
    {
        public const string MethodName = "alert-created";

        public string DeviceId { get; set; }
        public string DeviceName { get; set; }
        public DeviceType DeviceType { get; set; }
        public Alert Alert { get; set; }
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// A null alert or id gives an empty id segment; the local-clock tick suffix changes on
        /// every read.
        /// </summary>
        public string AlertUrl => $"device/{DeviceId}/alerts/{HttpUtility.UrlEncode(Alert?.Id) ?? ""}?t={DateTime.Now.Ticks}";

        public override string ToString()
        {
            return $"{DeviceId}, {DeviceName}, {DeviceType}, {Alert}";
        }
    }
}
