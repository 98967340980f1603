/*
 * Binds a button node with id "btnChatLine" from the root and a bitmap text node with id "txt"
 * found inside that button. It exposes one method that sends "up" to the button's state machine.
 * The text lookup depends on btnChatLine being assigned first, because it searches within the
 * button rather than from the root.
 */
namespace heat.views.lobby.games
{
	public class SceneBtnChatLineView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneBtnChatLineView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/sceneBtnChatLine.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.games.SceneBtnChatLineView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SceneBtnChatLineView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.Widgets.ButtonNode btnChatLine;
		
		public Evtero.Scene.V3.BitmapTextNode txt;
		
		public override void  initializeComponents()
		{
			string nodeName = "btnChatLine";
			this.btnChatLine = ((Evtero.Scene.V3.Widgets.ButtonNode) (this._sceneObject.FindById<Evtero.Scene.V3.Widgets.ButtonNode>(nodeName)) );
			string nodeName1 = "txt";
			// Searches under btnChatLine rather than the root scene object, so this step must stay
			// after the button is bound.
			this.txt = ((Evtero.Scene.V3.BitmapTextNode) (this.btnChatLine.FindById<Evtero.Scene.V3.BitmapTextNode>(nodeName1)) );
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// Requires initializeComponents to have assigned btnChatLine; before that call the field
		/// is null.
		/// </summary>
		public virtual void  btnChatLine_Up()
		{
			((Evtero.Scene.V3.ControlNode) (this.btnChatLine) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("up"));
		}
	}
}
