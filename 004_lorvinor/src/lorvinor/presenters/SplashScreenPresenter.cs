/*
 * Drives the login splash screen: a progress bar with status text, looping intro music that fades
 * in, and an optional downloaded background that replaces the default one. Once initWithView hooks
 * onFrame to the game's frame pulse, each frame polls progressGetter, when it is set, and passes
 * the result to setProgress. setProgress animates the bar towards the new target, and the
 * animator's callback updates the bar and picks one of five status texts. Every other method that
 * touches the view depends on initWithView having run first. Dispose removes the frame hook and
 * any custom background.
 */
using System;
namespace lorvinor.presenters {
	public class SplashScreenPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::lorvinor.presenters.IPresenter<object>, global::hxautofac.IInjectable {
		/// <summary>
		/// ANIM_DURATION is the duration passed to the progress animation. MIN_PROGRES_DIFF is the
		/// smallest forward step, on the 0 to 1 progress scale, that starts a new animation.
		/// </summary>
		static SplashScreenPresenter() {
			lorvinor.presenters.SplashScreenPresenter.ANIM_DURATION = 400;
			lorvinor.presenters.SplashScreenPresenter.MIN_PROGRES_DIFF = 0.02;
		}
		/// <summary>
		/// Leaves every field at its default and skips the initializer, so _customBackgroundAllowed
		/// stays false.
		/// </summary>
		public SplashScreenPresenter(global::haxe.lang.EmptyObject empty) {
		}
		public SplashScreenPresenter(global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.dynamicpreloader.DynamicPreloaderLogic dynamicPreloaderLogic) {
			global::lorvinor.presenters.SplashScreenPresenter.__hx_ctor_pf_presenters_SplashScreenPresenter(this, webImageLoader, dynamicPreloaderLogic);
		}
		/// <summary>
		/// Reads isCustomBackgroundAllowed only once, here, so later changes to that setting do not
		/// reach this presenter; dynamicPreloaderLogic must be non-null.
		/// </summary>
		public static void __hx_ctor_pf_presenters_SplashScreenPresenter(global::lorvinor.presenters.SplashScreenPresenter __hx_this, global::sydenor.common.network.WebImageLoader webImageLoader, global::lorvinor.dynamicpreloader.DynamicPreloaderLogic dynamicPreloaderLogic) {
			__hx_this._currentProgress = ((double) (0) );
			__hx_this.progressGetter = default(global::haxe.lang.Function);
			__hx_this._webImageLoader = webImageLoader;
			__hx_this._dynamicPreloaderLogic = dynamicPreloaderLogic;
			__hx_this._customBackgroundAllowed = __hx_this._dynamicPreloaderLogic.isCustomBackgroundAllowed();
		}
		public static int ANIM_DURATION;
		public static double MIN_PROGRES_DIFF;
		public global::sydenor.common.network.WebImageLoader _webImageLoader;
		public global::lorvinor.dynamicpreloader.DynamicPreloaderLogic _dynamicPreloaderLogic;
		public global::heat.views.login.splashScreen.SceneView view;
		/// <summary>
		/// Optional callback that returns the current load progress; onFrame does nothing while it
		/// is null.
		/// </summary>
		public global::haxe.lang.Function progressGetter;
		public double currentProgress;
		public global::Evtero.Scene.V3.SoundPlayerNode _bgSound;
		public global::evtero.ext.utils.ProgressAnimator _soundAnimator;
		public global::evtero.ext.utils.ProgressAnimator _progressAnimator;
		/// <summary>
		/// The last target handed to a progress animator. setProgress measures new values against
		/// this, not against what the bar currently shows.
		/// </summary>
		public double _currentProgress;
		public global::sydenor.common.ui.controls.WebImageSceneObject _customBgImage;
		/// <summary>
		/// Fixed at construction; when it is false, a downloaded background still loads but is
		/// never made visible.
		/// </summary>
		public bool _customBackgroundAllowed;
		/// <summary>
		/// Returns this unchanged whatever TView_c is.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			return this;
		}
		
		
		/// <summary>
		/// Untyped entry point; the cast fails if view is not a SceneView.
		/// </summary>
		public virtual void initWithView(object view) {
			this.initWithView(((global::heat.views.login.splashScreen.SceneView) (view) ));
		}
		
		
		/// <summary>
		/// Sets the first status text and takes the first sound player found under introMusic as
		/// the background music. It then subscribes onFrame to the frame pulse and hides the
		/// download and side-shadow layers.
		/// </summary>
		public virtual void initWithView(global::heat.views.login.splashScreen.SceneView view) {
			this.view = view;
			((global::Evtero.Text.FormattedTextLine) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (view.txt) ).FormattedTextLine) ).Text = lorvinor.text.generated.LocalizedText_en.splashProgressText1;
			global::Evtero.Scene.V3.ControlNode a = view.introMusic;
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> b = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> c = b;
			( (global::Evtero.Scene.V3.AbstractNode) (a) ).FindByType<global::Evtero.Scene.V3.SoundPlayerNode>(((global::System.Collections.Generic.ICollection<global::Evtero.Scene.V3.SoundPlayerNode>) (c) ));
			global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode> d = default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>);
			if (( c == default(global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>) )) {
				d = new global::System.Collections.Generic.List<global::Evtero.Scene.V3.SoundPlayerNode>();
			} else {
				d = c;
			}
			
			// Throws if introMusic contains no SoundPlayerNode, because the list is then empty.
			this._bgSound = d[0];
			( (global::Evtero.Components.GameComponent) (view) ).Game.FramePulse.FramePulsate += new global::System.Action<float>(this.onFrame);
			( (global::Evtero.Components.GameComponent) (view.bgDownload) ).Visible = false;
			( (global::Evtero.Components.GameComponent) (view.shadowSide) ).Visible = false;
		}
		
		
		public virtual global::System.Type getViewType() {
			return typeof(global::heat.views.login.splashScreen.SceneView);
		}
		
		
		/// <summary>
		/// Creates a web image object, listens to its loaded signal, starts loading from imageUrl
		/// and adds the image under bgDownload. That layer stays hidden until
		/// onBackgroundImageLoaded reports success and custom backgrounds are allowed.
		/// </summary>
		public virtual void setCustomBackgroundImage(string imageUrl, global::sydenor.common.ui.controls.IWebImageCache cache) {
			this._customBgImage = new global::sydenor.common.ui.controls.WebImageSceneObject(( (global::Evtero.Components.GameComponent) (this.view) ).Game, this._webImageLoader, cache);
			global::momo.signals.SignalBase1<bool> a = this._customBgImage.loaded;
			a.add(new global::haxe.lang.Closure(this, "onBackgroundImageLoaded", 1342918867));
			this._customBgImage.set_url(imageUrl);
			( (global::Evtero.Scene.V3.ContainerNode) (this.view.bgDownload) ).AddChild(((global::Evtero.Scene.V3.AbstractNode) (this._customBgImage) ));
		}
		
		
		/// <summary>
		/// Does nothing unless custom backgrounds were allowed at construction. When they were,
		/// success shows the downloaded layer and hides the default one, and failure does the
		/// reverse.
		/// </summary>
		public virtual void onBackgroundImageLoaded(bool success) {
			if (this._customBackgroundAllowed) {
				( (global::Evtero.Components.GameComponent) (this.view.bgDownload) ).Visible = success;
				( (global::Evtero.Components.GameComponent) (this.view.bgDefault) ).Visible = !( success );
			}
			
		}
		
		
		/// <summary>
		/// Only a forward step larger than MIN_PROGRES_DIFF restarts the animation. From a target
		/// of 0.30, a call with 0.31 is dropped, while 0.35 replaces the running animator and
		/// animates the bar to 0.35. Backward values are dropped too, so within this method the
		/// target only ever rises.
		/// </summary>
		public virtual void setProgress(double progress) {
			if (((progress - this._currentProgress) > lorvinor.presenters.SplashScreenPresenter.MIN_PROGRES_DIFF)) {
				// The old animator is disposed before the new one is made, so only one animator
				// drives the bar.
				if (( this._progressAnimator != default(global::evtero.ext.utils.ProgressAnimator) )) {
					this._progressAnimator.Dispose();
				}
				
				this._currentProgress = progress;
				// The animation starts from the bar's displayed value rather than the old target,
				// so an interrupted animation carries on from where the bar actually is.
				this._progressAnimator = new global::evtero.ext.utils.ProgressAnimator(( (global::Evtero.Components.GameComponent) (this.view) ).Game.FramePulse, ((double) (this.view.progress.Numeric.Value) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onProgressChanged", 526164584)) ), default(global::haxe.lang.Function), default(global::haxe.lang.Function));
				this._progressAnimator.animate(this._currentProgress, ((double) (global::lorvinor.presenters.SplashScreenPresenter.ANIM_DURATION) ));
			}
			
		}
		
		
		/// <summary>
		/// Animator callback for each step: writes the bar value and picks the status text by band.
		/// For example, 0.65 falls in the 0.61 band and shows splashProgressText4. Below 0.21 the
		/// text is not changed, so the text set in initWithView stays.
		/// </summary>
		public virtual void onProgressChanged(double value) {
			this.view.progress.Numeric.Value = ((float) (value) );
			if ((value >= 0.81)) {
				((global::Evtero.Text.FormattedTextLine) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txt) ).FormattedTextLine) ).Text = lorvinor.text.generated.LocalizedText_en.splashProgressText5;
			}
			 else if ((value >= 0.61)) {
				((global::Evtero.Text.FormattedTextLine) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txt) ).FormattedTextLine) ).Text = lorvinor.text.generated.LocalizedText_en.splashProgressText4;
			}
			 else if ((value >= 0.41)) {
				((global::Evtero.Text.FormattedTextLine) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txt) ).FormattedTextLine) ).Text = lorvinor.text.generated.LocalizedText_en.splashProgressText3;
			}
			 else if ((value >= 0.21)) {
				((global::Evtero.Text.FormattedTextLine) (( (global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txt) ).FormattedTextLine) ).Text = lorvinor.text.generated.LocalizedText_en.splashProgressText2;
			}
			
		}
		
		
		/// <summary>
		/// Starts the music looping at volume 0, then animates the volume from 0 to 1 with a
		/// duration of 1000 through onMusicVolumeChanged, giving a fade-in. It needs initWithView
		/// to have set _bgSound.
		/// </summary>
		public virtual void startBGMusic() {
			global::Evtero.Scene.V3.SoundPlayerNode a = this._bgSound;
			global::Evtero.AudioPlayers.AbstractPlayer b = a.Player;
			b.Looping = true;
			global::Evtero.Scene.V3.SoundPlayerNode c = this._bgSound;
			global::Evtero.Models.SoundModel d = c.SoundModel;
			d.Volume = 0F;
			global::Evtero.Scene.V3.SoundPlayerNode e = this._bgSound;
			e.Play();
			this._soundAnimator = new global::evtero.ext.utils.ProgressAnimator(( (global::Evtero.Components.GameComponent) (this.view) ).Game.FramePulse, ((double) (0) ), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onMusicVolumeChanged", 2113237844)) ), default(global::haxe.lang.Function), default(global::haxe.lang.Function));
			this._soundAnimator.animate(((double) (1) ), ((double) (1000) ));
		}
		
		
		/// <summary>
		/// Volume animator callback; writes the value straight to the sound model's volume.
		/// </summary>
		public virtual void onMusicVolumeChanged(double value) {
			global::Evtero.Scene.V3.SoundPlayerNode a = this._bgSound;
			global::Evtero.Models.SoundModel b = a.SoundModel;
			b.Volume = ((float) (value) );
		}
		
		
		/// <summary>
		/// Stops playback; _soundAnimator is not touched here.
		/// </summary>
		public virtual void stopBGMusic() {
			global::Evtero.Scene.V3.SoundPlayerNode a = this._bgSound;
			a.Stop();
		}
		
		
		/// <summary>
		/// Frame pulse handler: each frame it reads progressGetter through its double-returning
		/// call, so the getter must yield a number, and hands the value to setProgress, which
		/// filters out small steps.
		/// </summary>
		public virtual void onFrame(float time) {
			if (( this.progressGetter != default(global::haxe.lang.Function) )) {
				this.setProgress(((double) (this.progressGetter.__hx_invoke0_f()) ));
			}
			
		}
		
		
		/// <summary>
		/// Moves the bar at once without animation and also overwrites _currentProgress, so the
		/// next setProgress measures from this value.
		/// </summary>
		public virtual double set_currentProgress(double value) {
			this.view.progress.Numeric.Value = ((float) (value) );
			return this._currentProgress = value;
		}
		
		
		/// <summary>
		/// Removes the loaded listener before the image is removed in Dispose mode, and always
		/// detaches onFrame. Because view is read, initWithView must have run first.
		/// </summary>
		public virtual void Dispose() {
			if (( this._customBgImage != default(global::sydenor.common.ui.controls.WebImageSceneObject) )) {
				global::momo.signals.SignalBase1<bool> a = this._customBgImage.loaded;
				a.remove(new global::haxe.lang.Closure(this, "onBackgroundImageLoaded", 1342918867));
				( (global::Evtero.Scene.V3.ContainerNode) (this.view.bgDownload) ).RemoveChild(((global::Evtero.Scene.V3.AbstractNode) (this._customBgImage) ), global::Evtero.Components.ComponentRemoveMode.Dispose);
			}
			
			( (global::Evtero.Components.GameComponent) (this.view) ).Game.FramePulse.FramePulsate -= new global::System.Action<float>(this.onFrame);
		}
		
		
		/// <summary>
		/// Double-only write path. With handleProperties set, a currentProgress write goes through
		/// set_currentProgress and moves the bar.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 1518121222:
				{
					if (handleProperties) {
						this.set_currentProgress(((double) (value) ));
					} else {
						this.currentProgress = ((double) (value) );
					}
					
					return value;
				}
				
				
				case 1163654023:
				{
					this._currentProgress = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Boxed write path for every field, converting numbers and bools with the runtime helpers;
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 2098032185:
				{
					this._webImageLoader = ((global::sydenor.common.network.WebImageLoader) (value) );
					return value;
				}
				
				
				case 1030538792:
				{
					this._dynamicPreloaderLogic = ((global::lorvinor.dynamicpreloader.DynamicPreloaderLogic) (value) );
					return value;
				}
				
				
				case 1313813093:
				{
					this.view = ((global::heat.views.login.splashScreen.SceneView) (value) );
					return value;
				}
				
				
				case 689162904:
				{
					this.progressGetter = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1518121222:
				{
					if (handleProperties) {
						this.set_currentProgress(((double) (global::haxe.lang.Runtime.toDouble(value)) ));
					} else {
						this.currentProgress = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					}
					
					return value;
				}
				
				
				case 1739322955:
				{
					this._bgSound = ((global::Evtero.Scene.V3.SoundPlayerNode) (value) );
					return value;
				}
				
				
				case 1684183959:
				{
					this._soundAnimator = ((global::evtero.ext.utils.ProgressAnimator) (value) );
					return value;
				}
				
				
				case 884806291:
				{
					this._progressAnimator = ((global::evtero.ext.utils.ProgressAnimator) (value) );
					return value;
				}
				
				
				case 1163654023:
				{
					this._currentProgress = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1391495142:
				{
					this._customBgImage = ((global::sydenor.common.ui.controls.WebImageSceneObject) (value) );
					return value;
				}
				
				
				case 1959373674:
				{
					this._customBackgroundAllowed = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Returns each field boxed, or, for each method name, a closure bound to this instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 2098032185:
				{
					return ((object) (this._webImageLoader) );
				}
				
				
				case 1030538792:
				{
					return ((object) (this._dynamicPreloaderLogic) );
				}
				
				
				case 1313813093:
				{
					return ((object) (this.view) );
				}
				
				
				case 689162904:
				{
					return ((object) (this.progressGetter) );
				}
				
				
				case 1518121222:
				{
					return this.currentProgress;
				}
				
				
				case 1739322955:
				{
					return ((object) (this._bgSound) );
				}
				
				
				case 1684183959:
				{
					return ((object) (this._soundAnimator) );
				}
				
				
				case 884806291:
				{
					return ((object) (this._progressAnimator) );
				}
				
				
				case 1163654023:
				{
					return this._currentProgress;
				}
				
				
				case 1391495142:
				{
					return ((object) (this._customBgImage) );
				}
				
				
				case 1959373674:
				{
					return this._customBackgroundAllowed;
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 572814121:
				{
					return new global::haxe.lang.Closure(this, "set_currentProgress", 572814121);
				}
				
				
				case 482416270:
				{
					return new global::haxe.lang.Closure(this, "onFrame", 482416270);
				}
				
				
				case 1104048350:
				{
					return new global::haxe.lang.Closure(this, "stopBGMusic", 1104048350);
				}
				
				
				case 2113237844:
				{
					return new global::haxe.lang.Closure(this, "onMusicVolumeChanged", 2113237844);
				}
				
				
				case 1673672830:
				{
					return new global::haxe.lang.Closure(this, "startBGMusic", 1673672830);
				}
				
				
				case 526164584:
				{
					return new global::haxe.lang.Closure(this, "onProgressChanged", 526164584);
				}
				
				
				case 915128687:
				{
					return new global::haxe.lang.Closure(this, "setProgress", 915128687);
				}
				
				
				case 1342918867:
				{
					return new global::haxe.lang.Closure(this, "onBackgroundImageLoaded", 1342918867);
				}
				
				
				case 1157140698:
				{
					return new global::haxe.lang.Closure(this, "setCustomBackgroundImage", 1157140698);
				}
				
				
				case 807316085:
				{
					return new global::haxe.lang.Closure(this, "getViewType", 807316085);
				}
				
				
				case 1169282747:
				{
					return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Numeric read path for the two progress fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
			switch (hash) {
				case 1518121222:
				{
					return this.currentProgress;
				}
				
				
				case 1163654023:
				{
					return this._currentProgress;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Dynamic call entry that converts the dynargs entries to each method's parameter types.
		/// Void methods leave the switch and return null, while getViewType and set_currentProgress
		/// return their results.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
			switch (hash) {
				case 1169282747:
				{
					this.initWithView(((global::heat.views.login.splashScreen.SceneView) (dynargs[0]) ));
					break;
				}
				
				
				case 807316085:
				{
					return this.getViewType();
				}
				
				
				case 1157140698:
				{
					this.setCustomBackgroundImage(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::sydenor.common.ui.controls.IWebImageCache) (dynargs[1]) ));
					break;
				}
				
				
				case 1342918867:
				{
					this.onBackgroundImageLoaded(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 915128687:
				{
					this.setProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 526164584:
				{
					this.onProgressChanged(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1673672830:
				{
					this.startBGMusic();
					break;
				}
				
				
				case 2113237844:
				{
					this.onMusicVolumeChanged(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1104048350:
				{
					this.stopBGMusic();
					break;
				}
				
				
				case 482416270:
				{
					this.onFrame(((float) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 572814121:
				{
					return this.set_currentProgress(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_customBackgroundAllowed");
			baseArr.push("_customBgImage");
			baseArr.push("_currentProgress");
			baseArr.push("_progressAnimator");
			baseArr.push("_soundAnimator");
			baseArr.push("_bgSound");
			baseArr.push("currentProgress");
			baseArr.push("progressGetter");
			baseArr.push("view");
			baseArr.push("_dynamicPreloaderLogic");
			baseArr.push("_webImageLoader");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
