using haxe.lang;
using System;

namespace heat.megabonus.gameTable
{
    /// <summary>
    /// The mega bonus indicator of the game table, bound to the table's scene. Its openMegabonus
    /// signal asks the table to open the mega bonus.
    /// </summary>
    public interface IMegabonusTableIndicatorPresenter : IHxObject, IDisposable
    {
        void initWithView(heat.views.lobby.games.SceneView view);
    }
}
