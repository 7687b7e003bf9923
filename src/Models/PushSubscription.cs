/*
 * Push endpoint registered by a user's client, with its Web Push key material (p256dh and auth),
 * VAPID public key, active flag, platform and locale.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public class PushSubscription
{
    public string CustomerId { get; set; }
    public string UserId { get; set; }
    public string ClientId { get; set; }
    public string Url { get; set; }
    public string P256dh { get; set; }
    public string Auth { get; set; }
    public string VapidPublicKey { get; set; }
    public bool Active { get; set; }
    /// <summary>
    /// Platform and Timestamp are nullable and may be unset.
    /// </summary>
    public DevicePlatformType? DevicePlatform { get; set; }
    public string Locale { get; set; }
    public DateTimeOffset? Timestamp { get; set; }

    public override string ToString()
    {
        // Active appears under the label Enabled; user, platform and timestamp are left out.
        return $"CustomerId: {CustomerId}, ClientId: {ClientId}, Url: {Url}, P256dh: {P256dh}, Auth: {Auth}, VapidPublicKey: {VapidPublicKey}, Enabled: {Active}, Locale: {Locale}";
    }
}
