/*
 * A disposable league prize panel. It takes the first-place photo node and reports that photo's
 * size, takes its content node and the first-place chips and crowns texts, and opens or closes.
 */
using haxe.lang;
using Evtero;
using Evtero.Scene.V3;
using System;

namespace heat.lobby.league.prizespanel
{
    public interface ILeaguePrizePanel : IHxObject, IDisposable
    {
        void setFirstPlacePhoto(AbstractNode photo);

        Size getFirstPlacePhotoSize();

        void setContent(AbstractNode node);

        void setFirstPlaceChipsPrize(string text);

        void setFirstPlaceCrownsPrize(string text);

        void openPanel();

        void closePanel();
    }
}
