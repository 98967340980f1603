/*
 * Disposable cache of sprite sheets keyed by URL: get, has, put from an image stream returning a
 * sheet, and doIfLacks, which takes an action and a sheet.
 */
using System;

using Evtero.Sprite;

using haxe.lang;


namespace sydenor.common.ui.controls
{
    public interface IWebImageCache : IDisposable
    {
        SpriteFrameSheet get(string url);

        bool has(string url);

        SpriteFrameSheet putAndGetActual(string url, SpriteFrameSheet texture, System.IO.Stream imageStream);

        void doIfLacks(Function action, SpriteFrameSheet sheet);
    }
}
