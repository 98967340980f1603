/*
 * Contract for an object that moves its own state forward when it is handed a GameTime.
 */
using haxe.lang;
using Evtero;

namespace evtero
{
    public interface IUpdateable : IHxObject
    {
        void update(GameTime time);
    }
}
