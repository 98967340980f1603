/*
 * Wraps a table item button so callers can fill its texts and switch its states. The static
 * constructor stores the scene asset path in __meta__. initializeComponents resolves nodes in two
 * tiers. First it finds tableItem from the root. It then resolves the direct parts (background,
 * titles, buy-in, blind, reflection, the two locks, badge) under tableItem. Last it resolves the
 * texts inside reflection, lockLeague and lockLevel, so the parent nodes must be found before
 * their children. Each state method sends one fixed string event to a single node's state machine:
 * tableItem, reflection, lockLeague or lockLevel.
 */
using System;
using haxe.lang;
using hxautofac;
using Evtero.Content;
using Evtero.Events;
using Evtero.Scene.V3;
using Evtero.Scene.V3.Widgets;
using sydenor.common.ui;

namespace heat.views.lobby.selectTable
{
	public class SceneTableItemView : UIControl, IInjectable
	{
		/// <summary>
		/// Set only by the static constructor; it holds the scene object path this view is bound
		/// to.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Typed as ButtonNode, but the state methods cast it to ControlNode to reach StateMachine.
		/// </summary>
		public ButtonNode tableItem;
		public ContainerNode bgLeague;
		public BitmapTextNode title0;
		public BitmapTextNode title1;
		public BitmapTextNode txtBuyIn;
		public BitmapTextNode txtBlind;
		public ControlNode reflection;
		public ControlNode lockLeague;
		public ControlNode lockLevel;
		public ContainerNode badge;
		/// <summary>
		/// The reflection fields are the second set of title, buy-in and blind texts, found under
		/// the reflection node; anything written to title0 and the rest has to be written here as
		/// well if the two are to match.
		/// </summary>
		public BitmapTextNode reflectiontitle0;
		public BitmapTextNode reflectiontitle1;
		public BitmapTextNode reflectiontxtBuyIn;
		public BitmapTextNode reflectiontxtBlind;
		public BitmapTextNode txtLeague;
		public BitmapTextNode txtLevelStart;
		public BitmapTextNode txtLevel;
		static SceneTableItemView()
		{
			object sceneMeta = new haxe.lang.DynamicObject(new int[]{68505250}, new object[]{new Array<object>(new object[]{"Lobby/SelectTable/sceneTableItem@.object"})}, new int[0], new double[0]);
			heat.views.lobby.selectTable.SceneTableItemView.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879}, new object[]{sceneMeta}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Only forwards to UIControl; every node field stays null until initializeComponents runs.
		/// </summary>
		public SceneTableItemView(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject, contentManager)
		{
		}
		
		
		public override void  initializeComponents()
		{
			string tableItemId = "tableItem";
			// This is the only lookup that starts at _sceneObject; every later lookup starts at
			// tableItem or one of its children, so this one must run first.
			this.tableItem = ((ButtonNode) this._sceneObject.FindById<ButtonNode>(tableItemId));
			string bgLeagueId = "bgLeague";
			this.bgLeague = ((ContainerNode) ((AbstractNode) this.tableItem).FindById<ContainerNode>(bgLeagueId));
			string title0Id = "title0";
			this.title0 = ((BitmapTextNode) ((AbstractNode) this.tableItem).FindById<BitmapTextNode>(title0Id));
			string title1Id = "title1";
			this.title1 = ((BitmapTextNode) ((AbstractNode) this.tableItem).FindById<BitmapTextNode>(title1Id));
			string txtBuyInId = "txtBuyIn";
			this.txtBuyIn = ((BitmapTextNode) ((AbstractNode) this.tableItem).FindById<BitmapTextNode>(txtBuyInId));
			string txtBlindId = "txtBlind";
			this.txtBlind = ((BitmapTextNode) ((AbstractNode) this.tableItem).FindById<BitmapTextNode>(txtBlindId));
			string reflectionId = "reflection";
			// reflection, lockLeague and lockLevel are assigned before the lines that search
			// inside them; moving those later lookups above this block would make them dereference
			// null fields.
			this.reflection = ((ControlNode) ((AbstractNode) this.tableItem).FindById<ControlNode>(reflectionId));
			string lockLeagueId = "lockLeague";
			this.lockLeague = ((ControlNode) ((AbstractNode) this.tableItem).FindById<ControlNode>(lockLeagueId));
			string lockLevelId = "lockLevel";
			this.lockLevel = ((ControlNode) ((AbstractNode) this.tableItem).FindById<ControlNode>(lockLevelId));
			string badgeId = "badge";
			this.badge = ((ContainerNode) ((AbstractNode) this.tableItem).FindById<ContainerNode>(badgeId));
			// These ids repeat title0, title1, txtBuyIn and txtBlind; only the starting node,
			// reflection instead of tableItem, sets these lookups apart from the earlier ones.
			string reflectionTitle0Id = "title0";
			this.reflectiontitle0 = ((BitmapTextNode) ((AbstractNode) this.reflection).FindById<BitmapTextNode>(reflectionTitle0Id));
			string reflectionTitle1Id = "title1";
			this.reflectiontitle1 = ((BitmapTextNode) ((AbstractNode) this.reflection).FindById<BitmapTextNode>(reflectionTitle1Id));
			string reflectionTxtBuyInId = "txtBuyIn";
			this.reflectiontxtBuyIn = ((BitmapTextNode) ((AbstractNode) this.reflection).FindById<BitmapTextNode>(reflectionTxtBuyInId));
			string reflectionTxtBlindId = "txtBlind";
			this.reflectiontxtBlind = ((BitmapTextNode) ((AbstractNode) this.reflection).FindById<BitmapTextNode>(reflectionTxtBlindId));
			string txtLeagueId = "txtLeague";
			// txtLeague sits under lockLeague, while txtLevelStart and txtLevel sit under
			// lockLevel, so each lock node carries its own text.
			this.txtLeague = ((BitmapTextNode) ((AbstractNode) this.lockLeague).FindById<BitmapTextNode>(txtLeagueId));
			string txtLevelStartId = "txtLevelStart";
			this.txtLevelStart = ((BitmapTextNode) ((AbstractNode) this.lockLevel).FindById<BitmapTextNode>(txtLevelStartId));
			string txtLevelId = "txtLevel";
			this.txtLevel = ((BitmapTextNode) ((AbstractNode) this.lockLevel).FindById<BitmapTextNode>(txtLevelId));
			// The base call runs after all seventeen fields are assigned.
			base.initializeComponents();
		}
		
		
		/// <summary>
		/// The tableItem events all start with up_; several come as a plain and an _unlock_ pair
		/// (level, play_now, recommended), and each name has to match one the button's state
		/// machine defines.
		/// </summary>
		public virtual void  tableItem_UpDefault()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_default"));
		}
		
		
		public virtual void  tableItem_UpLocked()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_locked"));
		}
		
		
		public virtual void  tableItem_UpUnlock()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_unlock"));
		}
		
		
		public virtual void  tableItem_UpLevel()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_level"));
		}
		
		
		public virtual void  tableItem_UpUnlockLevel()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_unlock_level"));
		}
		
		
		public virtual void  tableItem_UpComingSoon()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_coming_soon"));
		}
		
		
		public virtual void  tableItem_UpPlayNow()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_play_now"));
		}
		
		
		public virtual void  tableItem_UpUnlockPlayNow()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_unlock_play_now"));
		}
		
		
		public virtual void  tableItem_UpRecommended()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_recommended"));
		}
		
		
		public virtual void  tableItem_UpUnlockRecommended()
		{
			((ControlNode) this.tableItem).StateMachine.SendEvent(new ParamEvent<string>("up_unlock_recommended"));
		}
		
		
		/// <summary>
		/// reflection has its own state machine separate from tableItem's, so the caller has to
		/// switch the reflection state on its own, for example pairing up_play_now with
		/// reflection_play_now_show.
		/// </summary>
		public virtual void  reflection_ReflectionHide()
		{
			((ControlNode) this.reflection).StateMachine.SendEvent(new ParamEvent<string>("reflection_hide"));
		}
		
		
		public virtual void  reflection_ReflectionShow()
		{
			((ControlNode) this.reflection).StateMachine.SendEvent(new ParamEvent<string>("reflection_show"));
		}
		
		
		public virtual void  reflection_ReflectionPlayNowShow()
		{
			((ControlNode) this.reflection).StateMachine.SendEvent(new ParamEvent<string>("reflection_play_now_show"));
		}
		
		
		/// <summary>
		/// lockLeague and lockLevel accept the same four event names (lock_default, lock_open,
		/// lock_close, lock_unlock); only the target node differs between the two method groups.
		/// </summary>
		public virtual void  lockLeague_LockDefault()
		{
			((ControlNode) this.lockLeague).StateMachine.SendEvent(new ParamEvent<string>("lock_default"));
		}
		
		
		public virtual void  lockLeague_LockOpen()
		{
			((ControlNode) this.lockLeague).StateMachine.SendEvent(new ParamEvent<string>("lock_open"));
		}
		
		
		public virtual void  lockLeague_LockClose()
		{
			((ControlNode) this.lockLeague).StateMachine.SendEvent(new ParamEvent<string>("lock_close"));
		}
		
		
		public virtual void  lockLeague_LockUnlock()
		{
			((ControlNode) this.lockLeague).StateMachine.SendEvent(new ParamEvent<string>("lock_unlock"));
		}
		
		
		/// <summary>
		/// Same event string as lockLeague_LockDefault, but sent to the lockLevel node's state
		/// machine.
		/// </summary>
		public virtual void  lockLevel_LockDefault()
		{
			((ControlNode) this.lockLevel).StateMachine.SendEvent(new ParamEvent<string>("lock_default"));
		}
		
		
		public virtual void  lockLevel_LockOpen()
		{
			((ControlNode) this.lockLevel).StateMachine.SendEvent(new ParamEvent<string>("lock_open"));
		}
		
		
		public virtual void  lockLevel_LockClose()
		{
			((ControlNode) this.lockLevel).StateMachine.SendEvent(new ParamEvent<string>("lock_close"));
		}
		
		
		public virtual void  lockLevel_LockUnlock()
		{
			((ControlNode) this.lockLevel).StateMachine.SendEvent(new ParamEvent<string>("lock_unlock"));
		}
	}
}
