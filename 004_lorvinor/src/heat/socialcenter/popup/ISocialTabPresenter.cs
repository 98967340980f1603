/*
 * A disposable social center tab presenter. It signals when its view is ready and when it closes,
 * and it can close its view.
 */
using haxe.lang;
using momo.signals;
using lorvinor.presenters;
using System;

namespace heat.socialcenter.popup
{
    public interface ISocialTabPresenter : IHxObject, IDisposable, IPresenter<object>, IPresenter, IGenericObject
    {
        SignalBase0 get_viewClosed();

        SignalBase0 get_viewReady();

        void closeView();
    }
}
