/*
 * User identity that converts between a claim dictionary (Parse and ToClaims), JSON text (Parse
 * with JsonSerializer) and a display string. The JSON names sub, accountId and accountName match
 * the claim keys, so these identity fields use the same keys in both forms. Gender is never read
 * from or written to claims.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CustomerDashboard.Domain.Models;

public class User
{
    [JsonPropertyName("sub")]
    public string Id { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Email { get; set; }

    public string Locale { get; set; }

    public string DataCenter { get; set; }

    [JsonPropertyName("accountId")]
    public string CustomerId { get; set; }

    [JsonPropertyName("accountName")]
    public string CustomerName { get; set; }

    public string Country { get; set; }

    public string Gender { get; set; }

    public string FullName => FirstName + " " + LastName;

    /// <summary>
    /// A missing key yields null through FirstOrDefault's default pair, and a null dictionary
    /// throws; the name claim that ToClaims writes is not read back.
    /// </summary>
    public static User Parse(Dictionary<string, string> claims)
    {
        return new User
        {
            LastName = claims.FirstOrDefault(x => x.Key == "lastName").Value,
            FirstName = claims.FirstOrDefault(x => x.Key == "firstName").Value,
            CustomerName = claims.FirstOrDefault(x => x.Key == "accountName").Value,
            CustomerId = claims.FirstOrDefault(x => x.Key == "accountId").Value,
            DataCenter = claims.FirstOrDefault(x => x.Key == "dataCenter").Value,
            Email = claims.FirstOrDefault(x => x.Key == "email").Value,
            Id = claims.FirstOrDefault(x => x.Key == "sub").Value,
            Locale = claims.FirstOrDefault(x => x.Key == "locale").Value,
            Country = claims.FirstOrDefault(x => x.Key == "country").Value
        };
    }

    public Dictionary<string, string> ToClaims()
    {
        // These seven keys are written even when their values are null; name becomes a single
        // space when both names are null.
        var claims = new Dictionary<string, string>
        {
            { "lastName", LastName },
            { "firstName", FirstName },
            { "dataCenter", DataCenter },
            { "email", Email },
            { "sub", Id },
            { "locale", Locale },
            {"name", FirstName + " " + LastName}
        };
        
        // Optional keys are left out entirely when blank, so readers see them as missing rather
        // than empty.
        if(!string.IsNullOrWhiteSpace(CustomerId)){
            claims.Add("accountId", CustomerId);
        }
        
        if(!string.IsNullOrWhiteSpace(CustomerName)){
            claims.Add("accountName", CustomerName);
        }

        if (!string.IsNullOrWhiteSpace(Country))
        {
            claims.Add("country", Country);
        }
        
        return claims;
    }

    /// <summary>
    /// Case-insensitive deserialization; literal JSON null yields null, invalid JSON throws
    /// JsonException and a null string throws ArgumentNullException.
    /// </summary>
    public static User Parse(string json)
    {
        var u = JsonSerializer.Deserialize<User>(json, new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true
        });
        
        if(u == null) return null;

        // A blank customer name is replaced by a fixed placeholder, so every non-null parsed user
        // has one.
        if (string.IsNullOrWhiteSpace(u.CustomerName))
        {
            u.CustomerName = "Test Customer";
        }
        
        return u;
    }

    public override string ToString()
    {
        // A user with a blank Id prints as empty text; Country and Gender are never shown.
        if (!string.IsNullOrWhiteSpace(Id))
            return $"{FirstName}, {LastName}, {Email}, {Locale}, {DataCenter}, {CustomerId}, {CustomerName}";

        return "";
    }
}
