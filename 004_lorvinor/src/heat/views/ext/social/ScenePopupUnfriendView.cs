/*
 * Binds the unfriend popup's two buttons and its text node by id from the root scene object, and
 * offers methods that send an up event to either button's state machine.
 */
namespace heat.views.ext.social
{
	#region Using Directives

	using System;
	using haxe.lang;
	using Evtero.Scene.V3;
	using Evtero.Scene.V3.Widgets;
	using Evtero.Events;
	using hxautofac;
	using sydenor.common.ui;
	using Evtero.Content;

	#endregion

	public class ScenePopupUnfriendView : UIControl, IInjectable
	{
		public ScenePopupUnfriendView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base(rootSceneObject, contentManager)
		{
		}

		new public static object __meta__;
		static ScenePopupUnfriendView()
		{
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/Social/scenePopupUnfriend.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		public ButtonNode btnContainer;
		public ButtonNode closeBtn;
		public TtfTextNode txt;
		public override void initializeComponents()
		{
			var childId = "btnContainer";
			this.btnContainer = this._sceneObject.FindById<ButtonNode>(childId);
			// The id is CloseBtn with a capital C while the field is closeBtn; lookups use the id
			// string exactly as written.
			var childId1 = "CloseBtn";
			this.closeBtn = this._sceneObject.FindById<ButtonNode>(childId1);
			var childId2 = "txt";
			this.txt = this._sceneObject.FindById<TtfTextNode>(childId2);
			base.initializeComponents();
		}
		/// <summary>
		/// Like closeBtn_Up below, this works only after initializeComponents has assigned the
		/// button field.
		/// </summary>
		public virtual void btnContainer_Up()
		{
			this.btnContainer.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
		public virtual void closeBtn_Up()
		{
			this.closeBtn.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
	}
}
