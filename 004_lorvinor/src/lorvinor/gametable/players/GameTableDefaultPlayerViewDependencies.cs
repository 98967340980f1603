/*
 * Bundles ten service references into one injectable object so they can travel as a single
 * constructor argument. The bundle holds the game, UI factory, sound controller, web image loader,
 * table formatter, player-message strategy, event dispatcher, league-wings and playoffs view
 * logic, and the player ring view. Its constructor routes through a static initializer that copies
 * each argument into the public field of the same name. The __hx_setField, __hx_getField and
 * __hx_getFields overrides expose the same ten fields to the Haxe runtime's dynamic access,
 * matched by field-name hash, and pass anything else to HxObject.
 */
using System;

using haxe.lang;
using lorvinor.gametable.players;
using lorvinor.gametable.chat.playermessage;
using lorvinor.events;
using lorvinor.formatting.gametable;
using lorvinor.presenters;
using lorvinor.sound;
using Evtero;
using heat.leagues;
using hxautofac;
namespace lorvinor.gametable.players
{
	public class GameTableDefaultPlayerViewDependencies : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Assigns nothing, so all ten fields stay null until they are set directly or through
		/// __hx_setField.
		/// </summary>
		public GameTableDefaultPlayerViewDependencies(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Takes ten references with no null checks; whatever is passed, including null, is stored
		/// as is.
		/// </summary>
		public GameTableDefaultPlayerViewDependencies(global::Evtero.Game game, global::britevex.shared.UIFactory uiFactory, global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter, global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy showPlayerMessageStrategy, global::lorvinor.events.IEventDispatcher eventDispatcher, global::heat.leagues.PlayerLeagueWingsViewLogic playerLeagueWings, global::lorvinor.presenters.IPlayerRingView playerRingView, global::heat.leagues.PlayerPlayoffsViewLogic playoffsViewLogic)
		{
			global::lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies.__hx_ctor_pf_gametable_players_GameTableDefaultPlayerViewDependencies(this, game, uiFactory, soundController, webImageLoader, gameTableFormatter, showPlayerMessageStrategy, eventDispatcher, playerLeagueWings, playerRingView, playoffsViewLogic);
		}
		
		
		/// <summary>
		/// Being public and static, this initializer can be run on any instance; it only stores
		/// references and creates nothing.
		/// </summary>
		public static void  __hx_ctor_pf_gametable_players_GameTableDefaultPlayerViewDependencies(global::lorvinor.gametable.players.GameTableDefaultPlayerViewDependencies __hx_this, global::Evtero.Game game, global::britevex.shared.UIFactory uiFactory, global::lorvinor.sound.SoundController soundController, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter, global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy showPlayerMessageStrategy, global::lorvinor.events.IEventDispatcher eventDispatcher, global::heat.leagues.PlayerLeagueWingsViewLogic playerLeagueWings, global::lorvinor.presenters.IPlayerRingView playerRingView, global::heat.leagues.PlayerPlayoffsViewLogic playoffsViewLogic)
		{
			__hx_this.game = game;
			__hx_this.uiFactory = uiFactory;
			__hx_this.soundController = soundController;
			__hx_this.webImageLoader = webImageLoader;
			__hx_this.gameTableFormatter = gameTableFormatter;
			__hx_this.showPlayerMessageStrategy = showPlayerMessageStrategy;
			__hx_this.eventDispatcher = eventDispatcher;
			__hx_this.playerLeagueWings = playerLeagueWings;
			__hx_this.playerRingView = playerRingView;
			__hx_this.playoffsViewLogic = playoffsViewLogic;
		}
		
		
		/// <summary>
		/// Each case casts the incoming object to the field's declared type, so a value of the
		/// wrong type throws InvalidCastException instead of being stored. Unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
			case 1349189505:
				{
					this.playoffsViewLogic = ((global::heat.leagues.PlayerPlayoffsViewLogic) (value) );
					return value;
				}
			
			
			case 465225398:
				{
					this.playerRingView = ((global::lorvinor.presenters.IPlayerRingView) (value) );
					return value;
				}
			
			
			case 1737604408:
				{
					this.playerLeagueWings = ((global::heat.leagues.PlayerLeagueWingsViewLogic) (value) );
					return value;
				}
			
			
			case 2111273569:
				{
					this.eventDispatcher = ((global::lorvinor.events.IEventDispatcher) (value) );
					return value;
				}
			
			
			case 350041788:
				{
					this.showPlayerMessageStrategy = ((global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy) (value) );
					return value;
				}
			
			
			case 199716014:
				{
					this.gameTableFormatter = ((global::lorvinor.formatting.gametable.IGameTableFormatter) (value) );
					return value;
				}
			
			
			case 866985370:
				{
					this.webImageLoader = ((global::sydenor.common.network.WebImageLoader) (value) );
					return value;
				}
			
			
			case 1237049931:
				{
					this.soundController = ((global::lorvinor.sound.SoundController) (value) );
					return value;
				}
			
			
			case 1395593430:
				{
					this.uiFactory = ((global::britevex.shared.UIFactory) (value) );
					return value;
				}
			
			
			case 1147073522:
				{
					this.game = ((global::Evtero.Game) (value) );
					return value;
				}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
			}
			
		}
		
		
		/// <summary>
		/// Returns the stored reference for a matched hash without copying it; only the ten fields
		/// are listed, no methods.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
			case 1349189505:
				{
					return this.playoffsViewLogic;
				}
			
			
			case 465225398:
				{
					return this.playerRingView;
				}
			
			
			case 1737604408:
				{
					return this.playerLeagueWings;
				}
			
			
			case 2111273569:
				{
					return this.eventDispatcher;
				}
			
			
			case 350041788:
				{
					return this.showPlayerMessageStrategy;
				}
			
			
			case 199716014:
				{
					return this.gameTableFormatter;
				}
			
			
			case 866985370:
				{
					return this.webImageLoader;
				}
			
			
			case 1237049931:
				{
					return this.soundController;
				}
			
			
			case 1395593430:
				{
					return this.uiFactory;
				}
			
			
			case 1147073522:
				{
					return this.game;
				}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
			}
			
		}
		
		
		/// <summary>
		/// Pushes the ten names in reverse order of declaration and then the base class's names.
		/// Adding a field means adding it here and to both switch statements.
		/// </summary>
		public override void  __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("playoffsViewLogic");
			baseArr.push("playerRingView");
			baseArr.push("playerLeagueWings");
			baseArr.push("eventDispatcher");
			baseArr.push("showPlayerMessageStrategy");
			baseArr.push("gameTableFormatter");
			baseArr.push("webImageLoader");
			baseArr.push("soundController");
			baseArr.push("uiFactory");
			baseArr.push("game");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::Evtero.Game game;
		
		public global::britevex.shared.UIFactory uiFactory;
		
		public global::lorvinor.sound.SoundController soundController;
		
		public global::sydenor.common.network.WebImageLoader webImageLoader;
		
		public global::lorvinor.formatting.gametable.IGameTableFormatter gameTableFormatter;
		
		public global::lorvinor.gametable.chat.playermessage.IShowPlayerMessageStrategy showPlayerMessageStrategy;
		
		public global::lorvinor.events.IEventDispatcher eventDispatcher;
		
		public global::heat.leagues.PlayerLeagueWingsViewLogic playerLeagueWings;
		
		public global::lorvinor.presenters.IPlayerRingView playerRingView;
		
		public global::heat.leagues.PlayerPlayoffsViewLogic playoffsViewLogic;
	}
}
