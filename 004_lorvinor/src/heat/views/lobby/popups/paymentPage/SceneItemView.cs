/*
 * Binds one payment-page item scene to typed fields and wraps its state-machine events. The
 * lookups form a chain: sceneItem on the root, btnItem in sceneItem, item in btnItem, and the
 * backgrounds and chip texts in item. Each step needs the one before it. The event methods send
 * fixed strings to sceneItem, btnItem or item and need initializeComponents to have run.
 */
using Autofac.Util;
using hxautofac;
using Evtero;
using Evtero.Components;
using Evtero.Content;
using Evtero.Events;
using Evtero.Fsm;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.popups.paymentPage
{
	public class SceneItemView : UIControl, IInjectable
	{
		public static object __meta__;

		/// <summary>
		/// The item's scene, beside the payment page's, as the fast purchase's item is beside its
		/// popup's.
		/// </summary>
		static SceneItemView()
		{
			// Builds the inner DynamicObject with the one-element scene-path array, then wraps it
			// in the outer one stored in __meta__.
			object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new global::Array<object>(new object[]{"Lobby/Popups/PaymentPage/sceneItem.object"})}, new int[0], new double[0]);
			__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}

		public ControlNode sceneItem;
		public ButtonNode btnItem;
		public ControlNode item;
		public ContainerNode bgDefault;
		public ContainerNode bgDownloaded;
		public BitmapTextNode txtChipAmount;
		public BitmapTextNode txtChipPrice;

		public SceneItemView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}

		/// <summary>
		/// Reordering these lookups would call FindById on an unassigned, null node and throw
		/// NullReferenceException.
		/// </summary>
		override public void initializeComponents()
		{
			var __resource__sceneItem =
				  "sceneItem";
			sceneItem = _sceneObject.FindById<ControlNode>(__resource__sceneItem);

			var __resource__btnItem =
				  "btnItem";
			btnItem = sceneItem.FindById<ButtonNode>(__resource__btnItem);

			var __resource__item =
				  "item";
			// item is searched inside the button, not inside sceneItem.
			item = btnItem.FindById<ControlNode>(__resource__item);

			var __resource__bgDefault =
				  "bgDefault";
			// From here on, every lookup searches inside item.
			bgDefault = item.FindById<ContainerNode>(__resource__bgDefault);

			var __resource__bgDownloaded =
				  "bgDownloaded";
			bgDownloaded = item.FindById<ContainerNode>(__resource__bgDownloaded);

			var __resource__txtChipAmount =
				  "txtChipAmount";
			txtChipAmount = item.FindById<BitmapTextNode>(__resource__txtChipAmount);

			var __resource__txtChipPrice =
				  "txtChipPrice";
			txtChipPrice = item.FindById<BitmapTextNode>(__resource__txtChipPrice);

			// Runs after all seven fields are set.
			base.initializeComponents();
		}

		#region StateMachines
		/// <summary>
		/// sceneItem has wrappers for three events: "empty", "show" and "default".
		/// </summary>
		virtual public void sceneItem_Empty() {
		sceneItem.StateMachine.SendEvent(new ParamEvent<string>(
			"empty"));
		}

		virtual public void sceneItem_Show() {
		sceneItem.StateMachine.SendEvent(new ParamEvent<string>(
			"show"));
		}

		virtual public void sceneItem_Default() {
		sceneItem.StateMachine.SendEvent(new ParamEvent<string>(
			"default"));
		}

		/// <summary>
		/// Sent to the button's machine, separate from sceneItem's.
		/// </summary>
		virtual public void btnItem_Up() {
		btnItem.StateMachine.SendEvent(new ParamEvent<string>(
			"up"));
		}

		/// <summary>
		/// item has wrappers for four looks: normal, best, great and ads. Each sends its name to
		/// item's machine.
		/// </summary>
		virtual public void item_Normal() {
		item.StateMachine.SendEvent(new ParamEvent<string>(
			"normal"));
		}

		virtual public void item_Best() {
		item.StateMachine.SendEvent(new ParamEvent<string>(
			"best"));
		}

		virtual public void item_Great() {
		item.StateMachine.SendEvent(new ParamEvent<string>(
			"great"));
		}

		virtual public void item_Ads() {
		item.StateMachine.SendEvent(new ParamEvent<string>(
			"ads"));
		}
		#endregion
	}
}
