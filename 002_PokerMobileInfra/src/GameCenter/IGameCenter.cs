/*
 * Declares Game Center connect and disconnect operations; connection outcomes arrive through an
 * event.
 */
using System;


namespace Poker.Mobile.Infra.GameCenter
{
    public interface IGameCenter
    {
        event Action<GameCenterConnectionResult> Connected;
        void ConnectWithUi();
        void SilentConnect();
        void Disconnect();
    }
}
