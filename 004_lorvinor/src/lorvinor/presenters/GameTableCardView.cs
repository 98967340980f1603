/*
 * Drives a playing-card widget on a game table. initializeComponents resolves three nested scene
 * nodes by id. Every other method then either sends a named event to a node's state machine at
 * once or wraps that event in an action for later playback. setUniqueCardId turns one integer id
 * into a rank label and a suit event. initializeComponents must run first, because every other
 * method reads the fields it fills.
 */
using Evtero.Content;
using Evtero.Scene.V3;
using lorvinor.utils;
using sydenor.common.ui;
using System;

namespace lorvinor.presenters{
	/// <summary>
	/// Shares all behaviour with GameTableCardView and differs only in the scene object path held
	/// in its static metadata, userCards.object instead of sceneCards.object.
	/// </summary>
	public class GameTableMaskedCardView : GameTableCardView, hxautofac.IInjectable {
		
		public GameTableMaskedCardView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base( rootSceneObject, contentManager ){
			
		}
		
		static public Object __meta__;
		
		static GameTableMaskedCardView(){
			// The inner object pairs the scene path with 0 in one array, and the outer object
			// wraps it under a second fixed key.
			Object created = new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{ "Lobby/Games/userCards.object", 0 }) }, new int[0], new double[0]);
			GameTableMaskedCardView.__meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ created }, new int[0], new double[0]);
		}
	}
	
	public class GameTableCardView : UIControl, hxautofac.IInjectable {
		
		public GameTableCardView( ContainerNode rootSceneObject, IHierarchicContentManager contentManager ) : base( rootSceneObject, contentManager ){
			
		}
		
		/// <summary>
		/// Root card node; its state machine receives the layout and animation events such as show,
		/// flip, fall and the hide variants.
		/// </summary>
		public ControlNode _sceneCards;
		
		/// <summary>
		/// Child of _sceneCards whose state machine receives only the four suit events.
		/// </summary>
		public ControlNode _cards;
		
		/// <summary>
		/// Text node inside _cards that displays the rank label written by setCardValue.
		/// </summary>
		public BitmapTextNode _cardValue;
		
		static public Object __meta__;
		
		static GameTableCardView(){
			Object created = new haxe.lang.DynamicObject(new int[]{ 68505250 }, new object[]{ new Array<object>(new object[]{ "Lobby/Games/sceneCards.object", 0 }) }, new int[0], new double[0]);
			GameTableCardView.__meta__ = new haxe.lang.DynamicObject(new int[]{ 5541879 }, new object[]{ created }, new int[0], new double[0]);
		}
		
		/// <summary>
		/// Each lookup searches inside the node found by the step before, so the order is fixed,
		/// and a missing id breaks every later lookup.
		/// </summary>
		public override void initializeComponents(){
			string sceneCardsId = "sceneCards";
			this._sceneCards = this._sceneObject.FindById<ControlNode>(sceneCardsId);
			string cardsId = "cards";
			this._cards = this._sceneCards.FindById<ControlNode>(cardsId);
			string cardValueId = "cardValue";
			this._cardValue = this._cards.FindById<BitmapTextNode>(cardValueId);
			base.initializeComponents();
		}
		
		/// <summary>
		/// The sceneCards_ methods send their event immediately; the *Animation methods further
		/// down send the same event names through an action instead.
		/// </summary>
		public virtual void sceneCards_Empty(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("empty"));
		}
		
		public virtual void sceneCards_Static(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("static"));
		}
		
		public virtual void sceneCards_Back(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("back"));
		}
		
		public virtual void sceneCards_Show(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show"));
		}
		
		public virtual void sceneCards_Flip(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("flip"));
		}
		
		public virtual void sceneCards_HideSmall(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_small"));
		}
		
		public virtual void sceneCards_Win(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("win"));
		}
		
		public virtual void sceneCards_HideWin(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_win"));
		}
		
		public virtual void sceneCards_Dimmed(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("dimmed"));
		}
		
		public virtual void sceneCards_HideDimmed(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hide_dimmed"));
		}
		
		public virtual void sceneCards_ShowSmall(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("show_small"));
		}
		
		public virtual void sceneCards_Fall(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("fall"));
		}
		
		public virtual void sceneCards_BackSmall(){
			this._sceneCards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("back_small"));
		}
		
		/// <summary>
		/// Suit events go to _cards, not _sceneCards, so they change the suit display without
		/// affecting the card's layout state.
		/// </summary>
		public virtual void cards_Hearts(){
			this._cards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("hearts"));
		}
		
		public virtual void cards_Diamonds(){
			this._cards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("diamonds"));
		}
		
		public virtual void cards_Spades(){
			this._cards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("spades"));
		}
		
		public virtual void cards_Clubs(){
			this._cards.StateMachine.SendEvent(new Evtero.Events.ParamEvent<string>("clubs"));
		}
		
		/// <summary>
		/// Example: id 37 gives floor(37 / 4 + 2) = 11, shown as "J", and 37 % 4 = 1 selects
		/// hearts; id 0 gives rank "2" of spades; id 51 gives "A" of clubs.
		/// </summary>
		public virtual void setUniqueCardId(int cardId){
			string value = default(string);
			// Four consecutive ids share one rank, and adding 2 makes the lowest rank 2, so rank
			// 14 is the ace.
			int cardValue = (int)System.Math.Floor(( ((double)(cardId) / (double)((double)(4)) ) + (double)((double)(2)) ));
			switch (cardValue)
			{
			case 11: {
				value = "J";
				break;
			}
			case 12: {
				value = "Q";
				break;
			}
			case 13: {
				value = "K";
				break;
			}
			case 14: {
				value = "A";
				break;
			}
			// Ranks 2 to 10 fall through to here and are shown as their digits.
			default: {
				value = Std.@string(( cardValue ));
				break;
			}
			}
			this.setCardValue(value);
			// The suit comes from the remainder, so ids that differ by 4 have the same suit.
			this.setCardSuit(cardId % 4);
		}
		
		public virtual void setCardValue(string value){
			this._cardValue.FormattedTextLine.Text = value;
		}
		
		/// <summary>
		/// Only suitId values 0 to 3 send an event; any other value, including a negative
		/// remainder, leaves the current suit state as it is.
		/// </summary>
		public virtual void setCardSuit(int suitId){
			switch (suitId)
			{
			case 0: {
				this.cards_Spades();
				break;
			}
			case 1: {
				this.cards_Hearts();
				break;
			}
			case 2: {
				this.cards_Diamonds();
				break;
			}
			case 3: {
				this.cards_Clubs();
				break;
			}
			}
		}
		
		/// <summary>
		/// Each of these returns an action that carries the event name rather than sending it, so
		/// the caller decides when it plays.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction showAnimation(){
			return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._sceneCards, "show");
		}
		
		public virtual Evtero.Actions.AbstractAction fallDownAnimation(){
			return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._sceneCards, "fall");
		}
		
		public virtual Evtero.Actions.AbstractAction flipAnimation(){
			return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._sceneCards, "flip");
		}
		
		/// <summary>
		/// Unlike its siblings, this one builds a LazyAction around a function object that holds
		/// this view, so the work happens only when the action runs.
		/// </summary>
		public virtual Evtero.Actions.AbstractAction hideAnimation(){
			return new momo.ext.actions.LazyAction(new GameTableCardView_hideAnimation_143__Fun(this));
		}
		
		public virtual Evtero.Actions.AbstractAction hideSmallAnimation(){
			return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._sceneCards, "hide_small");
		}
		
		public virtual Evtero.Actions.AbstractAction hideWinAnimation(){
			return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._sceneCards, "hide_win");
		}
		
		public virtual Evtero.Actions.AbstractAction hideDimmedAnimation(){
			return lorvinor.utils.ControlNodeExtensions.sendStateMachineEventAction(this._sceneCards, "hide_dimmed");
		}
	}
}
