/*
 * A disposable presenter that turns a rings state DTO into the action that updates the promotions.
 */
using haxe.lang;
using Evtero.Actions;
using System;

namespace heat.rings.gametablemission.promotion
{
    public interface IPromotionPresenter : IHxObject, IDisposable
    {
        AbstractAction getUpdatePromotionsActions(heat.rings.dto.RingsDto ringsState);
    }
}
