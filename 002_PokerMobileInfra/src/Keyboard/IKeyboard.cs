/*
 * Exposes a keyboard's height as a read-only double value.
 */
namespace Poker.Mobile.Infra.Keyboard
{
    public interface IKeyboard
    {
        double Height { get; }
    }
}
