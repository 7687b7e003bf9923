using CustomerDashboard.Domain;
using CustomerDashboard.Domain.Auth;
using CustomerDashboard.Domain.Events;
using CustomerDashboard.Domain.Models;

// The dashboard program signs a user in from the identity service's JSON.
var user = User.Parse("""{"sub":"u-1","firstName":"Ada","lastName":"Lovelace","email":"ada@example.com","accountId":"c-7"}""");
Console.WriteLine($"User: {user.FullName} of {user.CustomerName} ({user})");

var ticket = new AuthTicket(new Token { AccessToken = "access", RefreshToken = "refresh", ExpireOn = DateTime.UtcNow.AddMinutes(3) }, user);
Console.WriteLine($"Ticket: ShouldRenew {ticket.ShouldRenew}, Expired {ticket.Expired}");

// A device update arrives with a blank name: the stored name stays.
var device = new Device { SerialNumber = "SN-100", Name = "Mill 1", Type = "PrograMillFive".ToDeviceType() };
device.PatchFrom(new Device { SerialNumber = "other", Name = " ", Type = device.Type, MachineState = "Milling" });
Console.WriteLine($"Device: {device} '{device.Name}' {device.MachineState}, PM357: {device.IsPm357()}");

// The user acknowledges an alert.
var alert = new Alert { Code = "E-42", Message = "Spindle overheated" };
alert.PatchFrom(new Alert { Id = alert.Id, AcknowledgedBy = new List<string> { user.Id } });
Console.WriteLine($"Alert {alert} acknowledged by {string.Join(", ", alert.AcknowledgedBy)}");

var created = new AlertCreated { DeviceId = device.SerialNumber, DeviceName = device.Name, DeviceType = device.Type, Alert = alert, Timestamp = DateTimeOffset.UtcNow };
Console.WriteLine($"{AlertCreated.MethodName}: {created} -> {created.AlertUrl}");
