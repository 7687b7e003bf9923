/*
 * Envelope for an event about a customer's device, tagged with kind, source and time and holding
 * an untyped payload; ToString reports only whether a payload is present.
 */
using CustomerDashboard.Domain.Enums;

namespace CustomerDashboard.Domain.Models;

public class EventMessage
{
    public string Customer { get; set; }
    public string Device { get; set; }
    public EventType Type { get; set; }
    public DataSource Source { get; set; }
    public DateTimeOffset Timestamp { get; set; }
    public object Payload { get; set; }

    /// <summary>
    /// Shallow copy: the new message shares the same Payload object reference.
    /// </summary>
    public EventMessage Clone()
    {
        return new EventMessage
        {
            Customer = Customer, Device = Device, Type = Type, Source = Source, Timestamp = Timestamp, Payload = Payload
        };
    }

    public override string ToString()
    {
        return
            $"Customer:{Customer}, Device: {Device}, Type: {Type.ToString()}, Source: {Source.ToString()}, Timestamp: {Timestamp}, Has payload: {Payload != null}";
    }
}
