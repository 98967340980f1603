/*
 * Wraps the scene root and content manager given to its constructor in a UIControl that keeps no
 * nodes and adds no behaviour of its own. Only its static metadata, which names the
 * lobbyDecorationTop asset, sets it apart from its base class.
 */
using Autofac;
using Evtero;
using Evtero.Content;
using Evtero.Scene.V3;
using Evtero.Utils;
using haxe.lang;
using hxautofac;
using sydenor.common;
using sydenor.common.ui;
namespace heat.views.ext.backgroundDecoration{
	public class LobbyDecorationTopView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		public LobbyDecorationTopView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )){
		}
		
		public override void  initializeComponents(){
			base.initializeComponents();
		}
		
		public static object __meta__;
		static LobbyDecorationTopView(){
			// The inner dynamic object has one integer-keyed field whose value is a one-element
			// array holding the asset string. The next line wraps it under another single field.
			object __temp_arrayLiteral29 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/BackgroundDecoration/lobbyDecorationTop.object"})}, new int[]{}, new double[]{});
			heat.views.ext.backgroundDecoration.LobbyDecorationTopView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_arrayLiteral29}, new int[]{}, new double[]{});
		}
		
	}
}
