namespace lorvinor.serverpopup.newinapp
{
	/// <summary>
	/// One text line of a new in-app offer, in the font its scene is made with.
	/// </summary>
	public class NewInAppTextLineView : global::sydenor.common.ui.UIControl, global::hxautofac.IInjectable
	{
		public NewInAppTextLineView(global::Evtero.Scene.V3.ContainerNode rootSceneObject, global::Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		public global::Evtero.Scene.V3.BitmapTextNode txtLine;

		public override void initializeComponents()
		{
			this.txtLine = this._sceneObject.FindById<global::Evtero.Scene.V3.BitmapTextNode>("txtLine");
			base.initializeComponents();
		}
	}
}
