/*
 * Exception type for a bad subscription, offering the usual empty, message, and
 * message-with-inner-exception constructors.
 */
namespace CustomerDashboard.Domain.Exceptions;

public class BadSubscriptionException : Exception
{
    public BadSubscriptionException()
    {
    }

    public BadSubscriptionException(string message)
        : base(message)
    {
    }

    public BadSubscriptionException(string message, Exception inner)
        : base(message, inner)
    {
    }
}
