/*
 * Names three recipient groups: playing, non-playing, and users.
 */
namespace Poker.Mobile.Infra.Facebook
{
    public enum RecipientsType
    {
        Playing,
        NonPlaying,
        Users
    }
}
