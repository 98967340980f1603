/*
 * Creates sound views through the UI factory when they are first needed, and caches them. Generic
 * presenters are kept in a map keyed by scope string, and the room-unlock and game-table views
 * each sit in a field of their own. Each get method calls its initialize method first, so callers
 * never have to initialize beforehand. Each initialize does nothing when the item already exists.
 * Each dispose method drops the cached item, so the next get builds a fresh one.
 */
namespace lorvinor.sound
{
	/// <summary>
	/// Owns the game's shared sound views: one generic sounds presenter for each scope ("LOBBY",
	/// "POPUP", "TABLE"), the room-unlock sounds and the game-table sounds. Each is built when it
	/// is first asked for (or initialized) and kept until it is disposed.
	/// </summary>
	public class SoundController : global::haxe.lang.HxObject, global::hxautofac.IInjectable
	{
		/// <summary>
		/// Assigns nothing, so _genericSounds stays null and every scope method would fail until
		/// the static setup has run on this instance.
		/// </summary>
		public SoundController(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SoundController(global::britevex.shared.UIFactory uiFactory)
		{
			global::lorvinor.sound.SoundController.__hx_ctor_pf_sound_SoundController(this, uiFactory);
		}
		
		
		public static void __hx_ctor_pf_sound_SoundController(global::lorvinor.sound.SoundController __hx_this, global::britevex.shared.UIFactory uiFactory)
		{
			__hx_this._uiFactory = uiFactory;
			__hx_this._genericSounds = new global::haxe.ds.StringMap<object>();
		}
		
		
		public global::britevex.shared.UIFactory _uiFactory;
		
		public global::haxe.ds.StringMap<object> _genericSounds;
		
		public global::heat.views.lobby.sounds.SoundsRoomUnlockPopupView _roomUnlockSounds;
		
		public global::heat.views.lobby.sounds.SoundsGameView _gameTableSounds;
		
		public virtual void initializeGenericSoundScope(string scope)
		{
			// A second call for the same scope returns here, so the presenter and its view are
			// built once per scope.
			if (this._genericSounds.exists(scope))
			{
				return;
			}
			
			global::lorvinor.sound.GenericSoundsPresenter presenter = new global::lorvinor.sound.GenericSoundsPresenter();
			// The presenter supplies the view type, and the factory initializes the view before
			// the presenter receives it in init.
			global::heat.views.common.commonSounds.SoundsGenericView view = this._uiFactory.createAndInitialize<global::heat.views.common.commonSounds.SoundsGenericView>(presenter.getViewType());
			presenter.init(view);
			this._genericSounds.@set(scope, presenter);
		}
		
		
		public virtual global::lorvinor.sound.GenericSoundsPresenter getGenericSound(string scope)
		{
			this.initializeGenericSoundScope(scope);
			// The line above guarantees an entry, so the cast reads the stored presenter; repeated
			// calls return the same object.
			return ((global::lorvinor.sound.GenericSoundsPresenter) (this._genericSounds.@get(scope).@value) );
		}
		
		
		public virtual void disposeGenericSoundScope(string scope)
		{
			global::lorvinor.sound.GenericSoundsPresenter presenter = ((global::lorvinor.sound.GenericSoundsPresenter) (this._genericSounds.@get(scope).@value) );
			if (( presenter != null ))
			{
				// The entry is removed before Dispose, so a later get builds a new presenter
				// instead of returning the disposed one; a scope with no stored presenter changes
				// nothing.
				this._genericSounds.@remove(scope);
				presenter.Dispose();
			}
			
		}
		
		
		public virtual void initializeRoomUnlockSounds()
		{
			if (( this._roomUnlockSounds == null ))
			{
				this._roomUnlockSounds = this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsRoomUnlockPopupView>(typeof(global::heat.views.lobby.sounds.SoundsRoomUnlockPopupView));
			}
			
		}
		
		
		public virtual global::heat.views.lobby.sounds.SoundsRoomUnlockPopupView getRoomUnlockSounds()
		{
			this.initializeRoomUnlockSounds();
			return this._roomUnlockSounds;
		}
		
		
		public virtual void disposeRoomUnlockSounds()
		{
			if (( this._roomUnlockSounds != null ))
			{
				((global::Evtero.Components.GameComponent) (this._roomUnlockSounds) ).Dispose();
				// Clearing the field lets the next get create a new view instead of handing back
				// the disposed one.
				this._roomUnlockSounds = null;
			}
			
		}
		
		
		public virtual void initializeGameTableSounds()
		{
			if (( this._gameTableSounds == null ))
			{
				this._gameTableSounds = this._uiFactory.createAndInitialize<global::heat.views.lobby.sounds.SoundsGameView>(typeof(global::heat.views.lobby.sounds.SoundsGameView));
			}
			
		}
		
		
		public virtual global::heat.views.lobby.sounds.SoundsGameView getGameTableSounds()
		{
			this.initializeGameTableSounds();
			return this._gameTableSounds;
		}
		
		
		public virtual void disposeGameTableSounds()
		{
			if (( this._gameTableSounds != null ))
			{
				((global::Evtero.Components.GameComponent) (this._gameTableSounds) ).Dispose();
				// Without this reset, initializeGameTableSounds would see a non-null field and
				// skip building a replacement.
				this._gameTableSounds = null;
			}
			
		}
		
	}
}
