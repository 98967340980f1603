
/*
 * Drives a prize panel view. The constructor creates the closeClicked signal and takes a sound
 * helper from the sound controller. initWithView then stores the view, turns each close-button
 * click into an emit of closeClicked, and sets up button sounds. The setters and the open and
 * close methods write into that stored view, and Dispose detaches from the close button and
 * releases the button sounds. Every method except the constructors, pf_presenters_IPresenter_cast
 * and getViewType reads `view`, so initWithView must run before any of them. The __hx_* overrides
 * let the Haxe runtime read, write and call the members by hash, and pass any other hash to the
 * base class.
 */
namespace heat.lobby.league.prizespanel {
	public class ChipsOnlyLeaguePrizesPanelPresenter : global::haxe.lang.HxObject, global::System.IDisposable, global::hxautofac.IInjectable, global::heat.lobby.league.prizespanel.ILeaguePrizePanel {
		/// <summary>
		/// Builds an instance without running the real constructor, so closeClicked, _genericSound
		/// and view all stay null until set through __hx_setField or direct assignment.
		/// </summary>
		public ChipsOnlyLeaguePrizesPanelPresenter(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Sets up the signal and the sound helper only; no view exists yet, so nothing here
		/// touches the UI.
		/// </summary>
		public ChipsOnlyLeaguePrizesPanelPresenter(global::lorvinor.sound.SoundController soundController) {
			unchecked {
				#line 19 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// The signal is created here rather than in initWithView, so listeners can
				// subscribe to closeClicked before a view is attached.
				this.closeClicked = global::momo.signals._Signal0.Signal0_Impl_._new();
				#line 23 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Requests the generic sound helper under the "LOBBY" key. initSounds and
				// disposeSounds both go through it.
				this._genericSound = soundController.getGenericSound("LOBBY");
			}
		}
		
		
		/// <summary>
		/// Ignores the type argument and always returns this same instance.
		/// </summary>
		public virtual object pf_presenters_IPresenter_cast<TView_c>() {
			unchecked {
				#line 17 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				return this;
			}
		}
		
		
		/// <summary>
		/// Untyped entry point that casts to PrizeOnPlacesView and forwards to the typed overload.
		/// Any other type throws InvalidCastException. Null passes the cast and then fails when the
		/// typed overload reads view.btnClose.
		/// </summary>
		public virtual void initWithView(object view) {
			unchecked {
				#line 17 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.initWithView(((global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView) (view) ));
			}
		}
		
		
		/// <summary>
		/// Attaches the presenter to its view. It stores the view first, then subscribes to the
		/// close button, then starts the button sounds.
		/// </summary>
		public virtual void initWithView(global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView view) {
			unchecked {
				#line 28 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Assigned before anything else, because initSounds and every later setter read
				// this.view.
				this.view = view;
				#line 30 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// The close button whose Clicked event is bridged to closeClicked.
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this = view.btnClose;
				#line 30 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Wraps closeClicked's "emit" method in a runtime Closure and then in a
				// zero-argument Function whose Delegate invokes it. Each click therefore emits
				// closeClicked with no payload.
				_this.Clicked += ((global::System.Action) (new global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter_initWithView_30__Fun(new global::haxe.lang.Closure(this.closeClicked, "emit", 1125490259)).Delegate) );
				#line 32 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Runs last, because initButtonsSound receives this.view, which must already be
				// set. The second argument is passed as null.
				this.initSounds();
			}
		}
		
		
		/// <summary>
		/// Returns the same type that initWithView's untyped overload casts to.
		/// </summary>
		public virtual global::System.Type getViewType() {
			unchecked {
				#line 36 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				return typeof(global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView);
			}
		}
		
		
		/// <summary>
		/// Adds the node as a child of photoCont. Nothing here removes earlier children.
		/// </summary>
		public virtual void setFirstPlacePhoto(global::Evtero.Scene.V3.AbstractNode photo) {
			unchecked {
				#line 40 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.view.photoCont.AddChild(photo);
			}
		}
		
		
		/// <summary>
		/// Reads the size from the bounding rect of photoCont, the same container that
		/// setFirstPlacePhoto fills.
		/// </summary>
		public virtual global::Evtero.Size getFirstPlacePhotoSize() {
			unchecked {
				#line 43 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				return this.view.photoCont.BoundingRect.Size;
			}
		}
		
		
		/// <summary>
		/// Casts contentPrize to ContainerNode before adding the node. If contentPrize is not a
		/// ContainerNode, the cast throws InvalidCastException.
		/// </summary>
		public virtual void setContent(global::Evtero.Scene.V3.AbstractNode node) {
			unchecked {
				#line 46 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				((global::Evtero.Scene.V3.ContainerNode) (this.view.contentPrize) ).AddChild(node);
			}
		}
		
		
		/// <summary>
		/// Replaces the Text of txtLeaderPrize's FormattedTextLine. Both casts throw if the node or
		/// line is of another type.
		/// </summary>
		public virtual void setFirstPlaceChipsPrize(string text) {
			unchecked {
				#line 49 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				((global::Evtero.Text.FormattedTextLine) (((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtLeaderPrize) ).FormattedTextLine) ).Text = text;
			}
		}
		
		
		/// <summary>
		/// Empty body: crown prize text passed in is discarded and never reaches the view.
		/// </summary>
		public virtual void setFirstPlaceCrownsPrize(string text) {
		}
		
		
		/// <summary>
		/// Delegates to the view's own open routine; no state is kept in the presenter.
		/// </summary>
		public virtual void openPanel() {
			unchecked {
				#line 55 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.view.prizeOnPlaces_PrizeOpen();
			}
		}
		
		
		/// <summary>
		/// Delegates to the view's own close routine, mirroring openPanel.
		/// </summary>
		public virtual void closePanel() {
			unchecked {
				#line 58 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.view.prizeOnPlaces_PrizeClose();
			}
		}
		
		
		/// <summary>
		/// Tears down in reverse of initWithView: first the click handler, then the sounds. It
		/// reads this.view, so it needs initWithView to have run.
		/// </summary>
		public virtual void Dispose() {
			unchecked {
				#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				global::Evtero.Scene.V3.Widgets.AbstractButtonNode _this = this.view.btnClose;
				#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Runs -= on Clicked with a newly built wrapper around closeClicked.emit, created
				// through a second helper Function class.
				_this.Clicked -= ((global::System.Action) (new global::heat.lobby.league.prizespanel.ChipsOnlyLeaguePrizesPanelPresenter_Dispose_67__Fun(new global::haxe.lang.Closure(this.closeClicked, "emit", 1125490259)).Delegate) );
				#line 64 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Releases the button sounds on the same view that initSounds registered.
				this.disposeSounds();
			}
		}
		
		
		/// <summary>
		/// Registers button sounds for the whole stored view through _genericSound.
		/// </summary>
		public virtual void initSounds() {
			unchecked {
				#line 68 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this._genericSound.initButtonsSound(this.view, null);
			}
		}
		
		
		/// <summary>
		/// Counterpart of initSounds, called from Dispose with the same view.
		/// </summary>
		public virtual void disposeSounds() {
			unchecked {
				#line 72 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this._genericSound.disposeButtonsSound(this.view);
			}
		}
		
		
		/// <summary>
		/// Dynamic write by hash: each known hash casts value to one field's type and assigns it,
		/// then returns value unchanged. A value of the wrong type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1174236623:
					{
						#line 3 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.closeClicked = ((global::momo.signals.SignalBase0) (value) );
						#line 3 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return value;
					}
					
					
					case 931473943:
					{
						#line 23 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this._genericSound = ((global::lorvinor.sound.GenericSoundsPresenter) (value) );
						#line 23 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return value;
					}
					
					
					case 1313813093:
					{
						#line 2 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.view = ((global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView) (value) );
						#line 2 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return value;
					}
					
					
					default:
					{
						// Unknown hashes are handled by the base class.
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic read by hash. Method hashes return a Closure bound to this instance and named
		/// after the method. Field hashes return the current field value, which may be null before
		/// construction or initWithView.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 843341507:
					{
						#line 72 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "disposeSounds", 843341507);
					}
					
					
					case 913572852:
					{
						#line 68 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "initSounds", 913572852);
					}
					
					
					case 144550015:
					{
						#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "Dispose", 144550015);
					}
					
					
					case 137615404:
					{
						#line 58 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "closePanel", 137615404);
					}
					
					
					case 813165274:
					{
						#line 55 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "openPanel", 813165274);
					}
					
					
					case 948345629:
					{
						#line 52 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "setFirstPlaceCrownsPrize", 948345629);
					}
					
					
					case 1224415748:
					{
						#line 49 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "setFirstPlaceChipsPrize", 1224415748);
					}
					
					
					case 1817620919:
					{
						#line 46 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "setContent", 1817620919);
					}
					
					
					case 1167842854:
					{
						#line 43 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "getFirstPlacePhotoSize", 1167842854);
					}
					
					
					case 1333853497:
					{
						#line 40 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "setFirstPlacePhoto", 1333853497);
					}
					
					
					case 807316085:
					{
						#line 36 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "getViewType", 807316085);
					}
					
					
					case 1169282747:
					{
						#line 28 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return new global::haxe.lang.Closure(this, "initWithView", 1169282747);
					}
					
					
					case 1313813093:
					{
						#line 2 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return this.view;
					}
					
					
					case 1174236623:
					{
						#line 3 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return this.closeClicked;
					}
					
					
					case 931473943:
					{
						#line 23 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return this._genericSound;
					}
					
					
					default:
					{
						// Unknown hashes are handled by the base class.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call by hash with arguments taken from dynargs. Void methods break out of the
		/// switch and fall through to return null. The two getters return their own results
		/// directly.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 843341507:
					{
						#line 72 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.disposeSounds();
						#line 72 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 913572852:
					{
						#line 68 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.initSounds();
						#line 68 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 144550015:
					{
						#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.Dispose();
						#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 137615404:
					{
						#line 58 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.closePanel();
						#line 58 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 813165274:
					{
						#line 55 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.openPanel();
						#line 55 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 948345629:
					{
						#line 52 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						// dynargs[0] is converted with Runtime.toString before the call, so
						// non-string arguments arrive as text.
						this.setFirstPlaceCrownsPrize(global::haxe.lang.Runtime.toString(dynargs[0]));
						#line 52 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 1224415748:
					{
						#line 49 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.setFirstPlaceChipsPrize(global::haxe.lang.Runtime.toString(dynargs[0]));
						#line 49 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 1817620919:
					{
						#line 46 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						// dynargs[0] is cast directly, so an argument of another type throws
						// InvalidCastException.
						this.setContent(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 46 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 1167842854:
					{
						#line 43 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return this.getFirstPlacePhotoSize();
					}
					
					
					case 1333853497:
					{
						#line 40 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.setFirstPlacePhoto(((global::Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 40 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					case 807316085:
					{
						#line 36 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						return this.getViewType();
					}
					
					
					case 1169282747:
					{
						#line 28 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						this.initWithView(((global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView) (dynargs[0]) ));
						#line 28 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 72 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				// Shared result for every void method that broke out of the switch.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the three field names, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 2 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				baseArr.push("view");
				#line 3 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				baseArr.push("closeClicked");
				#line 23 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				baseArr.push("_genericSound");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Sound helper from the constructor, used only by initSounds and disposeSounds.
		/// </summary>
		public global::lorvinor.sound.GenericSoundsPresenter _genericSound;
		
		/// <summary>
		/// Zero-argument signal emitted on each close-button click once initWithView has run.
		/// </summary>
		public global::momo.signals.SignalBase0 closeClicked;
		
		/// <summary>
		/// The view set by initWithView. It stays null before that call.
		/// </summary>
		public global::heat.views.ext.prizesOnPlaces.PrizeOnPlacesView view;
	}
}


namespace heat.lobby.league.prizespanel {
	/// <summary>
	/// Zero-argument Function wrapper used by initWithView. Its Delegate method is what gets
	/// attached to the button's Clicked Action.
	/// </summary>
	public class ChipsOnlyLeaguePrizesPanelPresenter_initWithView_30__Fun : global::haxe.lang.Function {
		/// <summary>
		/// base(0, 0) sets up this Function with zero arity. listener is the closure over
		/// closeClicked's "emit".
		/// </summary>
		public ChipsOnlyLeaguePrizesPanelPresenter_initWithView_30__Fun(global::haxe.lang.Function listener) : base(0, 0) {
			unchecked {
				#line 30 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.listener = listener;
			}
		}
		
		
		/// <summary>
		/// Runtime entry for a zero-argument call. It runs Delegate and returns null, since the
		/// call has no result.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 30 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.Delegate();
				#line 30 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Invokes the wrapped listener with no arguments, which emits closeClicked.
		/// </summary>
		public void Delegate() {
			unchecked {
				#line 30 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.listener.__hx_invoke0_o();
			}
		}
		
		
		/// <summary>
		/// The closure passed in by initWithView.
		/// </summary>
		public global::haxe.lang.Function listener;
	}
}


namespace heat.lobby.league.prizespanel {
	/// <summary>
	/// Same shape as the initWithView wrapper, but instantiated by Dispose for the -= on Clicked.
	/// </summary>
	public class ChipsOnlyLeaguePrizesPanelPresenter_Dispose_67__Fun : global::haxe.lang.Function {
		public ChipsOnlyLeaguePrizesPanelPresenter_Dispose_67__Fun(global::haxe.lang.Function listener) : base(0, 0) {
			unchecked {
				#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.listener = listener;
			}
		}
		
		
		/// <summary>
		/// Runs Delegate and returns null.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.Delegate();
				#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Invokes the wrapped listener with no arguments.
		/// </summary>
		public void Delegate() {
			unchecked {
				#line 62 "src/heat/lobby/league/prizespanel/ChipsOnlyLeaguePrizesPanelPresenter.hx"
				this.listener.__hx_invoke0_o();
			}
		}
		
		
		/// <summary>
		/// The closure passed in by Dispose.
		/// </summary>
		public global::haxe.lang.Function listener;
	}
}
