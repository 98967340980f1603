/*
 * A UIControl built from a scene root and content manager that does no node lookups. Its only
 * distinct part is static metadata naming Ext/BackgroundDecoration/lobbyDecoration_@.object.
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
	public class LobbyDecorationView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		public LobbyDecorationView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )){
		}
		
		/// <summary>
		/// There is nothing to look up, so this only runs the base step. Other views in this
		/// document assign their node fields before they call base.initializeComponents.
		/// </summary>
		public override void  initializeComponents(){
			base.initializeComponents();
		}
		
		public static object __meta__;
		static LobbyDecorationView(){
			object __temp_arrayLiteral35 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/BackgroundDecoration/lobbyDecoration_@.object"})}, new int[]{}, new double[]{});
			heat.views.ext.backgroundDecoration.LobbyDecorationView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_arrayLiteral35}, new int[]{}, new double[]{});
		}
		
	}
}
