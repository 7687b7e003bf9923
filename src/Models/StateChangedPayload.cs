/*
 * State-change payload with a source and untyped value, plus a machine-state value shape.
 */
namespace CustomerDashboard.Domain.Models;

public class StateChangedPayload
{
    public string Source { get; set; }

    public object Value { get; set; }
}

public class MachineStateValue
{
    public string MachineState { get; set; }
}
