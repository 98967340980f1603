/*
 * Caps the number of reconnect attempts and gives the lockout time for a given reconnect count.
 */
namespace messaging
{
    public interface IBackoffConfiguration
    {
        int get_maxAttempts();

        double getLockout(int reconnectCount);
    }
}
