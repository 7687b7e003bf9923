/*
 * Checks User's round trip through a claims dictionary, and its JSON parsing, where keys match
 * regardless of case, sub fills Id, and accountId and accountName fill the customer fields.
 */
using CustomerDashboard.Domain.Models;

namespace CustomerDashboard.Domain.Tests;

public class UserTests
{
    [Fact]
    public void ClaimsRoundTripGivesTheSameUser()
    {
        var user = new User
        {
            Id = "u-1", FirstName = "Ada", LastName = "Lovelace", Email = "ada@example.com", Locale = "en",
            DataCenter = "eu", CustomerId = "c-7", CustomerName = "Lab", Country = "UK"
        };

        // Every property set here must survive ToClaims followed by Parse.
        var parsed = User.Parse(user.ToClaims());

        Assert.Equivalent(user, parsed);
    }

    [Fact]
    public void ToClaimsWritesNameAndLeavesOutBlankAccountAndCountry()
    {
        // A whitespace, empty or null value leaves its claim out, and the name claim joins the
        // first and last names with a space.
        var claims = new User { Id = "u-1", FirstName = "Ada", LastName = "Lovelace", CustomerId = " ", CustomerName = "", Country = null }.ToClaims();

        Assert.Equal("Ada Lovelace", claims["name"]);
        Assert.DoesNotContain("accountId", claims.Keys);
        Assert.DoesNotContain("accountName", claims.Keys);
        Assert.DoesNotContain("country", claims.Keys);
        // Parsing an empty dictionary still gives a User, with a null Id.
        Assert.Null(User.Parse(new Dictionary<string, string>()).Id);
    }

    [Fact]
    public void ParseJsonMapsNamesCaseInsensitively()
    {
        // Each key is written in a different case and still maps.
        var user = User.Parse("""{"SUB":"u-1","AccountId":"c-7","ACCOUNTNAME":"Lab","firstname":"Ada"}""");

        Assert.Equal(("u-1", "c-7", "Lab", "Ada"), (user.Id, user.CustomerId, user.CustomerName, user.FirstName));
    }

    [Fact]
    public void ParseJsonFillsBlankAccountNameAndGivesNullForNull()
    {
        // A whitespace accountName is replaced by "Test Customer".
        var user = User.Parse("""{"sub":"u-1","accountName":" "}""");

        Assert.Equal("Test Customer", user.CustomerName);
        // A JSON null gives a null User.
        Assert.Null(User.Parse("null"));
        // ToString does not use FirstName, so a user with only that set gives an empty string.
        Assert.Equal("", new User { FirstName = "Ada" }.ToString());
    }
}
