/*
 * Binds the promotion button's nested nodes and exposes methods that drive their state machines
 * with named string events. initializeComponents resolves promotion from the root, promotionBtn
 * inside promotion, and iconPlaceholder inside promotionBtn, so each lookup needs the one before
 * it to have found its node.
 */
namespace heat.views.ext.promotionButton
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

	public class PromotionButtonView : UIControl, IInjectable
	{
		public PromotionButtonView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base(rootSceneObject, contentManager)
		{
		}

		new public static object __meta__;
		static PromotionButtonView()
		{
			__meta__ = new DynamicObject(new int[]{5541879}, new object[]{new DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Ext/PromotionButton/PromotionButton.object"})}, new int[]{}, new double[]{})}, new int[]{}, new double[]{});
		}
		public ControlNode promotion;
		public ButtonNode promotionBtn;
		public ContainerNode iconPlaceholder;
		public override void initializeComponents()
		{
			var childId = "promotion";
			this.promotion = this._sceneObject.FindById<ControlNode>(childId);
			var childId1 = "promotionBtn";
			// Searched within promotion rather than the root, so the button must sit under that
			// control in the scene.
			this.promotionBtn = this.promotion.FindById<ButtonNode>(childId1);
			var childId2 = "iconPlaceholder";
			this.iconPlaceholder = this.promotionBtn.FindById<ContainerNode>(childId2);
			base.initializeComponents();
		}
		/// <summary>
		/// The four promotion methods differ only in the event name; each sends a ParamEvent
		/// carrying that string to the promotion node's StateMachine and needs initializeComponents
		/// to have run first.
		/// </summary>
		public virtual void promotion_Empty()
		{
			this.promotion.StateMachine.SendEvent(new ParamEvent<string>("empty"));
		}
		public virtual void promotion_Show()
		{
			this.promotion.StateMachine.SendEvent(new ParamEvent<string>("show"));
		}
		public virtual void promotion_Cycle()
		{
			this.promotion.StateMachine.SendEvent(new ParamEvent<string>("cycle"));
		}
		public virtual void promotion_Hide()
		{
			this.promotion.StateMachine.SendEvent(new ParamEvent<string>("hide"));
		}
		/// <summary>
		/// Sends up to the button's own state machine, not to the promotion control's.
		/// </summary>
		public virtual void promotionBtn_Up()
		{
			this.promotionBtn.StateMachine.SendEvent(new ParamEvent<string>("up"));
		}
	}
}
