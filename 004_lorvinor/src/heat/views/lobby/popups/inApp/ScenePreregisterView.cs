/*
 * Binds the pre-registration scene's background container and its register and close buttons to
 * fields. The static constructor stores the scene asset path in __meta__. initializeComponents
 * fills the three fields by id from the root scene object and then runs the base initialization.
 * Until it runs, the fields are null.
 */
namespace heat.views.lobby.popups.inApp
{
	/// <summary>
	/// View of the pre-registration popup: its image, the register and close buttons.
	/// </summary>
	public class ScenePreregisterView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public ScenePreregisterView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public static object __meta__;

		static ScenePreregisterView()
		{
			// The metadata has the same shape as the in-app view's, and only the scene path
			// differs.
			object viewMeta = new global::haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/InApp/scenePreregister.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.popups.inApp.ScenePreregisterView.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{viewMeta}, new int[0], new double[0]);
		}

		public global::Evtero.Scene.V3.ContainerNode bgDownloaded;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btnRegister;

		public global::Evtero.Scene.V3.Widgets.ButtonNode btnClose;

		public override void initializeComponents()
		{
			this.bgDownloaded = this._sceneObject.FindById<global::Evtero.Scene.V3.ContainerNode>("bgDownloaded");
			this.btnRegister = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnRegister");
			this.btnClose = this._sceneObject.FindById<global::Evtero.Scene.V3.Widgets.ButtonNode>("btnClose");
			base.initializeComponents();
		}
	}
}
