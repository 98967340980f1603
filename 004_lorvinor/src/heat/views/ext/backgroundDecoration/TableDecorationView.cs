/*
 * A UIControl over a scene root and content manager with no fields or node lookups of its own. Its
 * static metadata names Ext/BackgroundDecoration/tableDecoration_@.object, and that is all that
 * tells it apart from LobbyDecorationView.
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
	public class TableDecorationView : sydenor.common.ui.UIControl, hxautofac.IInjectable{
		public TableDecorationView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager):base(((Evtero.Scene.V3.ContainerNode) (rootSceneObject) ), ((Evtero.Content.IHierarchicContentManager) (contentManager) )){
		}
		
		public override void  initializeComponents(){
			base.initializeComponents();
		}
		
		public static object __meta__;
		/// <summary>
		/// Runs once, before the type is first used. It fills __meta__ with a one-field dynamic
		/// object wrapping another one-field object, whose value is a one-element array holding the
		/// asset string.
		/// </summary>
		static TableDecorationView(){
			object __temp_arrayLiteral23 = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/BackgroundDecoration/tableDecoration_@.object"})}, new int[]{}, new double[]{});
			heat.views.ext.backgroundDecoration.TableDecorationView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{__temp_arrayLiteral23}, new int[]{}, new double[]{});
		}
		
	}
}
