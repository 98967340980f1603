/*
 * Popup presenter typed by result and view; init takes the root view, a content manager and a
 * sound controller.
 */
using System;

using lorvinor.sound;
using Evtero.Content;

namespace lorvinor.presenters.popup
{
    public interface IPopupPresenter<TResult, TView> : global::lorvinor.presenters.IPresenter
    {
        System.Type getViewType();
        
        void init(TView rootSceneObject, IHierarchicContentManager contentManager, SoundController soundController);
    }
}
