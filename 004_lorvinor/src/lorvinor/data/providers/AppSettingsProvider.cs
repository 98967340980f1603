/*
 * Keeps the app settings for muted sound, full screen, vibration, mega-bonus notifications and
 * notification sound, and ties each to where it takes effect. Mute, vibration and mega-bonus
 * values are saved in IStorage under fixed keys and loaded in the constructor. Mute also drives
 * the master voice volume and a signal, mega-bonus raises an event on the shared dispatcher, and
 * full screen lives only in memory with its own signal. The notification-sound accessors go
 * straight to the push-notification service. The __hx_* overrides expose all of this by hash, with
 * or without the setters' side effects.
 */
namespace lorvinor.data.providers {
    public class AppSettingsProvider : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
        
        /// <summary>
        /// Storage keys. If a key's text changes, values saved under the old key are no longer
        /// found, so the loaders fall back to the in-memory defaults and write those under the new
        /// key.
        /// </summary>
        static AppSettingsProvider() {
            global::lorvinor.data.providers.AppSettingsProvider.MUTE_SOUNDS_KEY = "settins_mute";
            global::lorvinor.data.providers.AppSettingsProvider.MEGA_BONUS_NOTIFICATION_KEY = "settins_mega_bonus_notification";
            global::lorvinor.data.providers.AppSettingsProvider.NOTIFICATION_SOUNDS_KEY = "settins_notification_sound";
            global::lorvinor.data.providers.AppSettingsProvider.VIBRATION_KEY = "settins_vibration";
        }
        
        
        /// <summary>
        /// Skips the init routine, so the signals and services stay null and the flags keep C#
        /// defaults until they are assigned.
        /// </summary>
        public AppSettingsProvider(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// The audio device is read from game once, when the init routine runs; a later change to
        /// game.AudioDevice does not reach this provider.
        /// </summary>
        public AppSettingsProvider(global::lorvinor.storage.IStorage storage, global::Evtero.Game game, global::lorvinor.logic.pushnotifications.IAppboyService pushNotificationService, global::lorvinor.events.EventDispatcher eventDispatcher) {
            global::lorvinor.data.providers.AppSettingsProvider.__hx_ctor_pf_data_providers_AppSettingsProvider(this, storage, game, pushNotificationService, eventDispatcher);
        }
        
        
        /// <summary>
        /// The order matters. Defaults come first, then signals, then services, then the loads;
        /// each later step relies on what the earlier ones set.
        /// </summary>
        public static void __hx_ctor_pf_data_providers_AppSettingsProvider(global::lorvinor.data.providers.AppSettingsProvider __hx_this, global::lorvinor.storage.IStorage storage, global::Evtero.Game game, global::lorvinor.logic.pushnotifications.IAppboyService pushNotificationService, global::lorvinor.events.EventDispatcher eventDispatcher) {
            // The defaults are set first because each loader returns the current in-memory value
            // when storage has nothing, and set_muteSounds compares against the current value.
            __hx_this.notificationSound = true;
            __hx_this.megaBonusNotifications = true;
            __hx_this.vibration = true;
            __hx_this.fullScreen = false;
            __hx_this.muteSounds = false;
            // The signals must exist before set_muteSounds runs, since a change emits on
            // onMuteSoundsChanged.
            __hx_this.onMuteSoundsChanged = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
            __hx_this.onFullScreenChange = global::momo.signals._Signal1.Signal1_Impl_._new<bool>();
            // The services are stored before the loads: set_muteSounds uses _audioDevice and
            // _storage, and set_megaBonusNotifications uses _eventDispatcher.
            __hx_this._storage = storage;
            __hx_this._audioDevice = game.AudioDevice;
            __hx_this._pushNotificationService = pushNotificationService;
            __hx_this._eventDispatcher = eventDispatcher;
            // Example: if storage holds true, set_muteSounds(true) differs from the default false,
            // so it sets the master volume to 0, saves true again and emits true. If storage holds
            // false or nothing, the value equals the default, nothing happens, and the device
            // volume is left as it was.
            __hx_this.set_muteSounds(__hx_this.getMuteFromStorage());
            // set_vibration has no change check, so the loaded value is always written back to
            // storage here.
            __hx_this.set_vibration(__hx_this.getVibrationFromStorage());
            // This dispatches SETTINGS_MEGA_BONUS_OPTION_CHANGED during construction even when the
            // stored value equals the default, so listeners already on the dispatcher hear it.
            __hx_this.set_megaBonusNotifications(__hx_this.getMegaBonusNotificationsFromStorage());
        }
        
        
        public static string MUTE_SOUNDS_KEY;
        
        public static string MEGA_BONUS_NOTIFICATION_KEY;
        
        public static string NOTIFICATION_SOUNDS_KEY;
        
        public static string VIBRATION_KEY;
        
        /// <summary>
        /// Emitted on every set_fullScreen call, even when the value does not change.
        /// </summary>
        public global::momo.signals.SignalBase1<bool> onFullScreenChange;
        
        /// <summary>
        /// Emitted only when set_muteSounds actually changes the value, after the field and storage
        /// are updated.
        /// </summary>
        public global::momo.signals.SignalBase1<bool> onMuteSoundsChanged;
        
        /// <summary>
        /// Backing field. Writing through set_muteSounds keeps the volume, storage and listeners in
        /// step; writing the field directly keeps none of them.
        /// </summary>
        public bool muteSounds;
        
        /// <summary>
        /// Held in memory only. There is no storage key for it, so every new provider starts at
        /// false.
        /// </summary>
        public bool fullScreen;
        
        /// <summary>
        /// Backing field; set_vibration saves every write, and nothing in this class applies the
        /// value to a device.
        /// </summary>
        public bool vibration;
        
        /// <summary>
        /// Backing field; every write through set_megaBonusNotifications is saved and announced on
        /// the event dispatcher.
        /// </summary>
        public bool megaBonusNotifications;
        
        /// <summary>
        /// The init routine sets this to true, but get_notificationSound and set_notificationSound
        /// use the push-notification service instead; the field is read only through __hx_getField
        /// with handleProperties false.
        /// </summary>
        public bool notificationSound;
        
        /// <summary>
        /// Shared by the three loaders and savers, which always pass StorageMode.ExactKey with one
        /// of the static keys.
        /// </summary>
        public global::lorvinor.storage.IStorage _storage;
        
        /// <summary>
        /// The device whose master voice volume set_muteSounds drives.
        /// </summary>
        public global::Evtero.Audio.IAudioDevice _audioDevice;
        
        public global::lorvinor.logic.pushnotifications.IAppboyService _pushNotificationService;
        
        public global::lorvinor.events.EventDispatcher _eventDispatcher;
        
        public virtual bool get_fullScreen() {
            return this.fullScreen;
        }
        
        
        /// <summary>
        /// No change check, unlike set_muteSounds. The emitted and the returned value are both
        /// re-read through get_fullScreen, so an override of that getter decides both.
        /// </summary>
        public virtual bool set_fullScreen(bool value) {
            this.fullScreen = value;
            this.onFullScreenChange.emit(this.get_fullScreen());
            return this.get_fullScreen();
        }
        
        
        public virtual bool get_muteSounds() {
            return this.muteSounds;
        }
        
        
        /// <summary>
        /// Returns the requested value whether or not anything changed. Example: muteSounds is
        /// false and value is true, so the volume drops to 0, storage gets true and listeners get
        /// true; a second call with true does nothing. Unmuting sets the volume to 1, not to an
        /// earlier level.
        /// </summary>
        public virtual bool set_muteSounds(bool value) {
            if (value != this.get_muteSounds()) {
                global::Evtero.Audio.IAudioDevice audioDevice = this._audioDevice;
                global::Evtero.Audio.MasteringVoice masteringVoice = audioDevice.MasteringVoice;
                ((global::Evtero.Audio.AudioVoice) (masteringVoice) ).Volume = ( value ? ( 0f ) : ( 1f ) );
                // The field is updated before the save and the emit, so a listener calling
                // get_muteSounds already sees the new value.
                this.muteSounds = value;
                this.saveMuteInStorage(value);
                this.onMuteSoundsChanged.emit(value);
            }
            
            return value;
        }
        
        
        /// <summary>
        /// Reads the stored value as Null&lt;bool&gt;. When none is found, it writes the current
        /// in-memory value under the key and returns it, so after the first run the key always
        /// exists.
        /// </summary>
        public virtual bool getMuteFromStorage() {
            global::haxe.lang.Null<bool> storedValue = global::haxe.lang.Null<object>.ofDynamic<bool>(this._storage.@get(global::lorvinor.data.providers.AppSettingsProvider.MUTE_SOUNDS_KEY, global::lorvinor.storage.StorageMode.ExactKey));
            if ( ! ( storedValue.hasValue ) ) {
                // During construction the in-memory value here is the default false.
                this.saveMuteInStorage(this.get_muteSounds());
                return this.get_muteSounds();
            }
            
            return storedValue.value;
        }
        
        
        /// <summary>
        /// Stores the boolean boxed as an object; the loader reads it back through
        /// Null&lt;bool&gt;.ofDynamic.
        /// </summary>
        public virtual void saveMuteInStorage(bool mute) {
            this._storage.save(global::lorvinor.data.providers.AppSettingsProvider.MUTE_SOUNDS_KEY, ((object) (mute) ), global::lorvinor.storage.StorageMode.ExactKey);
        }
        
        
        public virtual bool get_megaBonusNotifications() {
            return this.megaBonusNotifications;
        }
        
        
        /// <summary>
        /// Always saves and dispatches, even when the value is unchanged. The event carries the new
        /// value boxed as an object.
        /// </summary>
        public virtual bool set_megaBonusNotifications(bool value) {
            this.megaBonusNotifications = value;
            this.saveMegaBonusNotificationsInStorage(value);
            this._eventDispatcher.dispatchEvent("SETTINGS_MEGA_BONUS_OPTION_CHANGED", ((object) (value) ));
            return value;
        }
        
        
        /// <summary>
        /// Same fallback as getMuteFromStorage: an empty slot is filled with the current value,
        /// which is true during construction.
        /// </summary>
        public virtual bool getMegaBonusNotificationsFromStorage() {
            global::haxe.lang.Null<bool> storedValue = global::haxe.lang.Null<object>.ofDynamic<bool>(this._storage.@get(global::lorvinor.data.providers.AppSettingsProvider.MEGA_BONUS_NOTIFICATION_KEY, global::lorvinor.storage.StorageMode.ExactKey));
            if ( ! ( storedValue.hasValue ) ) {
                this.saveMegaBonusNotificationsInStorage(this.get_megaBonusNotifications());
                return this.get_megaBonusNotifications();
            }
            
            return storedValue.value;
        }
        
        
        public virtual void saveMegaBonusNotificationsInStorage(bool show) {
            this._storage.save(global::lorvinor.data.providers.AppSettingsProvider.MEGA_BONUS_NOTIFICATION_KEY, ((object) (show) ), global::lorvinor.storage.StorageMode.ExactKey);
        }
        
        
        /// <summary>
        /// Asks the push-notification service on every call; the notificationSound field plays no
        /// part.
        /// </summary>
        public virtual bool get_notificationSound() {
            return this._pushNotificationService.get_playNotificationSound();
        }
        
        
        /// <summary>
        /// Hands the flag to the service only; nothing is saved to IStorage here and no signal or
        /// event is raised.
        /// </summary>
        public virtual bool set_notificationSound(bool value) {
            this._pushNotificationService.set_playNotificationSound(value);
            return value;
        }
        
        
        public virtual bool get_vibration() {
            return this.vibration;
        }
        
        
        /// <summary>
        /// Saves on every call, even when the value is unchanged; no signal or event is raised.
        /// </summary>
        public virtual bool set_vibration(bool value) {
            this.vibration = value;
            this.saveVibrationInStorage(value);
            return value;
        }
        
        
        /// <summary>
        /// Same fallback as the other loaders; during construction an empty slot gets the default
        /// true.
        /// </summary>
        public virtual bool getVibrationFromStorage() {
            global::haxe.lang.Null<bool> storedValue = global::haxe.lang.Null<object>.ofDynamic<bool>(this._storage.@get(global::lorvinor.data.providers.AppSettingsProvider.VIBRATION_KEY, global::lorvinor.storage.StorageMode.ExactKey));
            if ( ! ( storedValue.hasValue ) ) {
                this.saveVibrationInStorage(this.get_vibration());
                return this.get_vibration();
            }
            
            return storedValue.value;
        }
        
        
        public virtual void saveVibrationInStorage(bool vibration) {
            this._storage.save(global::lorvinor.data.providers.AppSettingsProvider.VIBRATION_KEY, ((object) (vibration) ), global::lorvinor.storage.StorageMode.ExactKey);
        }
        
        
        /// <summary>
        /// With handleProperties true, the five setting hashes go through their setters and so
        /// reach storage, audio, signals, the dispatcher or the push service. With false, only the
        /// backing field changes: for muteSounds that leaves the volume, storage and listeners as
        /// they were. Values are converted with Runtime.toBool.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1756806370:
                    {
                        this._eventDispatcher = ((global::lorvinor.events.EventDispatcher) (value) );
                        return value;
                    }
                    
                    
                    case 1669542481:
                    {
                        this._pushNotificationService = ((global::lorvinor.logic.pushnotifications.IAppboyService) (value) );
                        return value;
                    }
                    
                    
                    case 640793613:
                    {
                        this._audioDevice = ((global::Evtero.Audio.IAudioDevice) (value) );
                        return value;
                    }
                    
                    
                    case 2120300732:
                    {
                        this._storage = ((global::lorvinor.storage.IStorage) (value) );
                        return value;
                    }
                    
                    
                    // With handleProperties true this goes to the push-notification service; with
                    // false it changes only the local field, which get_notificationSound does not
                    // read.
                    case 340857316:
                    {
                        if (handleProperties) {
                            this.set_notificationSound(global::haxe.lang.Runtime.toBool(value));
                        }
                        else {
                            this.notificationSound = global::haxe.lang.Runtime.toBool(value);
                        }
                        
                        return value;
                    }
                    
                    
                    case 1726951707:
                    {
                        if (handleProperties) {
                            this.set_megaBonusNotifications(global::haxe.lang.Runtime.toBool(value));
                        }
                        else {
                            this.megaBonusNotifications = global::haxe.lang.Runtime.toBool(value);
                        }
                        
                        return value;
                    }
                    
                    
                    case 1471733778:
                    {
                        if (handleProperties) {
                            this.set_vibration(global::haxe.lang.Runtime.toBool(value));
                        }
                        else {
                            this.vibration = global::haxe.lang.Runtime.toBool(value);
                        }
                        
                        return value;
                    }
                    
                    
                    case 776515163:
                    {
                        if (handleProperties) {
                            this.set_fullScreen(global::haxe.lang.Runtime.toBool(value));
                        }
                        else {
                            this.fullScreen = global::haxe.lang.Runtime.toBool(value);
                        }
                        
                        return value;
                    }
                    
                    
                    case 27309181:
                    {
                        if (handleProperties) {
                            this.set_muteSounds(global::haxe.lang.Runtime.toBool(value));
                        }
                        else {
                            this.muteSounds = global::haxe.lang.Runtime.toBool(value);
                        }
                        
                        return value;
                    }
                    
                    
                    // A signal assigned here replaces the old object, so later emits reach only
                    // listeners added to the new one.
                    case 729778648:
                    {
                        this.onMuteSoundsChanged = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals.SignalBase1<object>.__hx_cast<bool>(((global::momo.signals.SignalBase1) (value) ))) );
                        return value;
                    }
                    
                    
                    case 926618986:
                    {
                        this.onFullScreenChange = ((global::momo.signals.SignalBase1<bool>) (global::momo.signals.SignalBase1<object>.__hx_cast<bool>(((global::momo.signals.SignalBase1) (value) ))) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Method hashes give a Closure bound to this instance. Setting hashes honour
        /// handleProperties as __hx_setField does, so notificationSound can read differently
        /// depending on that flag.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1360122369:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "saveVibrationInStorage", ((int) (1360122369) ))) );
                    }
                    
                    
                    case 1881975733:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getVibrationFromStorage", ((int) (1881975733) ))) );
                    }
                    
                    
                    case 1579324917:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "set_vibration", ((int) (1579324917) ))) );
                    }
                    
                    
                    case 421311465:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "get_vibration", ((int) (421311465) ))) );
                    }
                    
                    
                    case 1728570055:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "set_notificationSound", ((int) (1728570055) ))) );
                    }
                    
                    
                    case 318706875:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "get_notificationSound", ((int) (318706875) ))) );
                    }
                    
                    
                    case 2073687166:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "saveMegaBonusNotificationsInStorage", ((int) (2073687166) ))) );
                    }
                    
                    
                    case 753484832:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getMegaBonusNotificationsFromStorage", ((int) (753484832) ))) );
                    }
                    
                    
                    case 2122926424:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "set_megaBonusNotifications", ((int) (2122926424) ))) );
                    }
                    
                    
                    case 519340772:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "get_megaBonusNotifications", ((int) (519340772) ))) );
                    }
                    
                    
                    case 1563374144:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "saveMuteInStorage", ((int) (1563374144) ))) );
                    }
                    
                    
                    case 1744484514:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "getMuteFromStorage", ((int) (1744484514) ))) );
                    }
                    
                    
                    case 397813050:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "set_muteSounds", ((int) (397813050) ))) );
                    }
                    
                    
                    case 2006334662:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "get_muteSounds", ((int) (2006334662) ))) );
                    }
                    
                    
                    case 1147019032:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "set_fullScreen", ((int) (1147019032) ))) );
                    }
                    
                    
                    case 608056996:
                    {
                        return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "get_fullScreen", ((int) (608056996) ))) );
                    }
                    
                    
                    case 1756806370:
                    {
                        return ((object) (this._eventDispatcher) );
                    }
                    
                    
                    case 1669542481:
                    {
                        return ((object) (this._pushNotificationService) );
                    }
                    
                    
                    case 640793613:
                    {
                        return ((object) (this._audioDevice) );
                    }
                    
                    
                    case 2120300732:
                    {
                        return ((object) (this._storage) );
                    }
                    
                    
                    case 340857316:
                    {
                        if (handleProperties) {
                            return this.get_notificationSound();
                        }
                        else {
                            return this.notificationSound;
                        }
                    }
                    
                    
                    case 1726951707:
                    {
                        if (handleProperties) {
                            return this.get_megaBonusNotifications();
                        }
                        else {
                            return this.megaBonusNotifications;
                        }
                    }
                    
                    
                    case 1471733778:
                    {
                        if (handleProperties) {
                            return this.get_vibration();
                        }
                        else {
                            return this.vibration;
                        }
                    }
                    
                    
                    case 776515163:
                    {
                        if (handleProperties) {
                            return this.get_fullScreen();
                        }
                        else {
                            return this.fullScreen;
                        }
                    }
                    
                    
                    case 27309181:
                    {
                        if (handleProperties) {
                            return this.get_muteSounds();
                        }
                        else {
                            return this.muteSounds;
                        }
                    }
                    
                    
                    case 729778648:
                    {
                        return this.onMuteSoundsChanged;
                    }
                    
                    
                    case 926618986:
                    {
                        return this.onFullScreenChange;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Getters, setters and loaders return their value. The three save methods return nothing,
        /// so calls to them yield null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1360122369:
                    {
                        this.saveVibrationInStorage(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1881975733:
                    {
                        return this.getVibrationFromStorage();
                    }
                    
                    
                    case 1579324917:
                    {
                        return this.set_vibration(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    }
                    
                    
                    case 421311465:
                    {
                        return this.get_vibration();
                    }
                    
                    
                    case 1728570055:
                    {
                        return this.set_notificationSound(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    }
                    
                    
                    case 318706875:
                    {
                        return this.get_notificationSound();
                    }
                    
                    
                    case 2073687166:
                    {
                        this.saveMegaBonusNotificationsInStorage(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 753484832:
                    {
                        return this.getMegaBonusNotificationsFromStorage();
                    }
                    
                    
                    case 2122926424:
                    {
                        return this.set_megaBonusNotifications(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    }
                    
                    
                    case 519340772:
                    {
                        return this.get_megaBonusNotifications();
                    }
                    
                    
                    case 1563374144:
                    {
                        this.saveMuteInStorage(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    
                    case 1744484514:
                    {
                        return this.getMuteFromStorage();
                    }
                    
                    
                    case 397813050:
                    {
                        return this.set_muteSounds(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    }
                    
                    
                    case 2006334662:
                    {
                        return this.get_muteSounds();
                    }
                    
                    
                    case 1147019032:
                    {
                        return this.set_fullScreen(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    }
                    
                    
                    case 608056996:
                    {
                        return this.get_fullScreen();
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }
                    
                }
                
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Lists only instance fields, ahead of the base class's; the static key strings are not
        /// included.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_eventDispatcher");
                baseArr.push("_pushNotificationService");
                baseArr.push("_audioDevice");
                baseArr.push("_storage");
                baseArr.push("notificationSound");
                baseArr.push("megaBonusNotifications");
                baseArr.push("vibration");
                baseArr.push("fullScreen");
                baseArr.push("muteSounds");
                baseArr.push("onMuteSoundsChanged");
                baseArr.push("onFullScreenChange");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
