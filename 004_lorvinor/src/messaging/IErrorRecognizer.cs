/*
 * Sorts a MessagingException into a CategorizeResult.
 */
namespace messaging
{
    public interface IErrorRecognizer
    {
        CategorizeResult categorize(MessagingException messagingException);
    }
}
