namespace lorvinor.service {
	/// <summary>
	/// Vibrates the device for a given time, through the system vibrator of the context the
	/// platform's game view runs in. Nothing happens while the player has vibration switched off
	/// in the settings.
	/// </summary>
	public class Vibrator : global::haxe.lang.HxObject, global::hxautofac.IInjectable {
		public Vibrator(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Vibrator(global::lorvinor.data.providers.AppSettingsProvider appSettingsProvider, global::Evtero.Game game) {
			global::lorvinor.service.Vibrator.__hx_ctor_pf_service_Vibrator(this, appSettingsProvider, game);
		}
		
		
		public static void __hx_ctor_pf_service_Vibrator(global::lorvinor.service.Vibrator __hx_this, global::lorvinor.data.providers.AppSettingsProvider appSettingsProvider, global::Evtero.Game game) {
			__hx_this._appSettingsProvider = appSettingsProvider;
			__hx_this._game = game;
		}
		
		
		public global::lorvinor.data.providers.AppSettingsProvider _appSettingsProvider;
		
		public global::Evtero.Game _game;
		
		public virtual void vibrate(int milliseconds) {
			if ( ! (this._appSettingsProvider.get_vibration()) ) {
				return;
			}
			
			global::Android.Content.Context context = ((global::Evtero.Platform.Android.Platform) (this._game.Platform) ).AndroidView.Context;
			global::Android.OS.Vibrator vibrator = ((global::Android.OS.Vibrator) (context.GetSystemService(global::Android.Content.Context.VibratorService)) );
			// A device without a vibrator has no such service.
			if (( vibrator != null )) {
				vibrator.Vibrate(((long) (milliseconds) ));
			}
			
		}
		
		
	}
}
