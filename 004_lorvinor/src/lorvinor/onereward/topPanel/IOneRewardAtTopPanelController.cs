/*
 * A disposable controller contract that also accepts a top panel context through setContext.
 */
using System;

using lorvinor.controllers;
using sydenor.common.controllers.infra;

namespace lorvinor.onereward.topPanel
{
    public interface IOneRewardAtTopPanelController : haxe.lang.IHxObject, IController, IDisposable
    {
        void setContext(TopPanelContext context);
    }
}
