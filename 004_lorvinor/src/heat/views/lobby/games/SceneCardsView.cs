/*
 * Binds three nested nodes, each found inside the previous one: sceneCards from the root, cards
 * inside it, and the bitmap text cardValue inside cards. Thirteen methods send string events to
 * the state machine of sceneCards, and four send suit events to the state machine of cards, so the
 * two nodes receive events separately. Every method builds a new event per call and keeps no
 * state. All of them need initializeComponents to have run first.
 */
namespace heat.views.lobby.games
{
	public class SceneCardsView : sydenor.common.ui.UIControl, hxautofac.IInjectable
	{
		public static object __meta__;
		
		static SceneCardsView()
		{
			object a = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/Games/sceneCards.object"})}, new int[0], new double[0]);
			global::heat.views.lobby.games.SceneCardsView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{a}, new int[0], new double[0]);
		}
		
		public SceneCardsView(Evtero.Scene.V3.ContainerNode rootSceneObject, Evtero.Content.IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public Evtero.Scene.V3.ControlNode sceneCards;
		
		public Evtero.Scene.V3.ControlNode cards;
		
		/// <summary>
		/// Only bound here; nothing in this class writes to it, so whatever text it shows is up to
		/// callers.
		/// </summary>
		public Evtero.Scene.V3.BitmapTextNode cardValue;
		
		public override void  initializeComponents()
		{
			// The order of this lookup chain matters: cards is searched under sceneCards, and
			// cardValue is searched under cards. Reordering these steps would make a lookup start
			// from a field that has not been assigned yet.
			string nodeName = "sceneCards";
			this.sceneCards = ((Evtero.Scene.V3.ControlNode) (this._sceneObject.FindById<Evtero.Scene.V3.ControlNode>(nodeName)) );
			string nodeName1 = "cards";
			this.cards = ((Evtero.Scene.V3.ControlNode) (this.sceneCards.FindById<Evtero.Scene.V3.ControlNode>(nodeName1)) );
			string nodeName2 = "cardValue";
			this.cardValue = ((Evtero.Scene.V3.BitmapTextNode) (this.cards.FindById<Evtero.Scene.V3.BitmapTextNode>(nodeName2)) );
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The sceneCards methods map a PascalCase name to a snake_case event string; for example,
		/// sceneCards_HideSmall sends "hide_small" and sceneCards_Empty sends "empty".
		/// </summary>
		public virtual void  sceneCards_Empty()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		
		public virtual void  sceneCards_Static()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));
		}
		
		
		public virtual void  sceneCards_Back()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("back"));
		}
		
		
		public virtual void  sceneCards_Show()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
		}
		
		
		public virtual void  sceneCards_Flip()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("flip"));
		}
		
		
		public virtual void  sceneCards_HideSmall()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_small"));
		}
		
		
		public virtual void  sceneCards_Win()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win"));
		}
		
		
		public virtual void  sceneCards_HideWin()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_win"));
		}
		
		
		public virtual void  sceneCards_Dimmed()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dimmed"));
		}
		
		
		public virtual void  sceneCards_HideDimmed()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_dimmed"));
		}
		
		
		public virtual void  sceneCards_ShowSmall()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_small"));
		}
		
		
		public virtual void  sceneCards_Fall()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("fall"));
		}
		
		
		public virtual void  sceneCards_BackSmall()
		{
			((Evtero.Scene.V3.ControlNode) (this.sceneCards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("back_small"));
		}
		
		
		/// <summary>
		/// The suit methods target cards, not sceneCards, so a suit event reaches only the inner
		/// node's state machine, separately from the sceneCards events above.
		/// </summary>
		public virtual void  cards_Hearts()
		{
			((Evtero.Scene.V3.ControlNode) (this.cards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));
		}
		
		
		public virtual void  cards_Diamonds()
		{
			((Evtero.Scene.V3.ControlNode) (this.cards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));
		}
		
		
		public virtual void  cards_Spades()
		{
			((Evtero.Scene.V3.ControlNode) (this.cards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("spades"));
		}
		
		
		public virtual void  cards_Clubs()
		{
			((Evtero.Scene.V3.ControlNode) (this.cards) ).StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("clubs"));
		}
	}
}
