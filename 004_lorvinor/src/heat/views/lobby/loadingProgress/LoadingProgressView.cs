/*
 * Binds the LoadingProgress scene object to a view and resolves one BitmapTextNode, txt, from it
 * during initializeComponents.
 */
using System;
using Evtero.Scene.V3;
using Evtero.Content;

namespace heat.views.lobby.loadingProgress
{
    public class LoadingProgressView : sydenor.common.ui.UIControl, hxautofac.IInjectable //BEGIN_IMPLEMENTS
    {
        public static object __meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{"Lobby/LoadingProgress/LoadingProgress.object"}) }, new int[0], new double[0]) }, new int[0], new double[0]);
    //END_IMPLEMENTS
        
        public BitmapTextNode txt;
        
        public LoadingProgressView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
        {
        }
        
        public override void initializeComponents()
        {
            // txt is null until this lookup runs, so callers must wait for initializeComponents
            // before using it.
            this.txt = ((BitmapTextNode)(this._sceneObject.FindById<BitmapTextNode>("txt")));
            base.initializeComponents();
        }
    }
}
