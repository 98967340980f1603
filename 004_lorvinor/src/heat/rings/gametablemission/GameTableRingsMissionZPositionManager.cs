/*
 * Keeps a list of mission views attached under one of two scene containers and moves the whole
 * list between them on request. _currentState names the container that holds every tracked view,
 * and both addView and removeView choose their container from it, so the state must always match
 * where the views really are. Callers run setup with the two containers, add and remove views, and
 * switch layers with moveOnTop and moveToUsual, which go through moveAllTo. The __hx_ methods let
 * the Haxe runtime read, write and call these members by name.
 */
using System;
using Evtero.Components;
using Evtero.Scene.V3;
using Evtero.Utils;
using Evtero.Content;
using Object = System.Object;
using Evtero.Scene.V3.Layout;
using Evtero.Graphics;
using Evtero.Actions;
using Anonymous = System.Object;
using Math = System.Math;
using StringTools = haxe.lang.StringExt;




namespace heat.rings.gametablemission {
	/// <summary>
	/// Injectable; a new instance holds no views and no containers until setup and addMissionView
	/// are called.
	/// </summary>
	public class GameTableRingsMissionZPositionManager : haxe.lang.HxObject, hxautofac.IInjectable {
		
		/// <summary>
		/// Skips the initializer, leaving _views and _currentState null; the parameterless
		/// constructor chains here and then runs the initializer.
		/// </summary>
		public GameTableRingsMissionZPositionManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public GameTableRingsMissionZPositionManager() : this(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"

				global::heat.rings.gametablemission.GameTableRingsMissionZPositionManager.__hx_ctor_heat_rings_gametablemission_GameTableRingsMissionZPositionManager(this);
			}
		}
		
		
		public static   void __hx_ctor_heat_rings_gametablemission_GameTableRingsMissionZPositionManager(global::heat.rings.gametablemission.GameTableRingsMissionZPositionManager __hx_this) {
			unchecked {
				#line 8 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Starts with an empty list, so moveAllTo on a manager with no views only changes
				// the state.
				__hx_this._views = new Array<object>(new object[]{});
				#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Starts in Usual, so the first views added go under the usual container.
				__hx_this._currentState = global::heat.rings.gametablemission.GameTableRingsMissionZState.Usual;
			}
		}
		
		
		/// <summary>
		/// Must be called before any view is added or moved. Until then both containers are null,
		/// and addView fails.
		/// </summary>
		public    virtual   void setup(Evtero.Scene.V3.ContainerNode usualPosition, Evtero.Scene.V3.ContainerNode topPosition) {
			// Calling setup again swaps the references without moving views already attached;
			// after that, removeView looks in the new container.
			unchecked {
				#line 11 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this._usualPosition = usualPosition;
				#line 12 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this._topPositon = topPosition;
			}
		}
		
		
		/// <summary>
		/// Views are tracked so that moveAllTo can move them later. A view added twice is stored
		/// twice, and it is then moved twice.
		/// </summary>
		public    virtual   void addMissionView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 15 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Attachment follows the current state, so a view added while the views are on top
				// goes straight into the top container.
				this._views.push(((object) (view) ));
				#line 16 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				this.addView(view);
			}
		}
		
		
		/// <summary>
		/// The view is detached only if it was tracked. Removing an unknown view does nothing.
		/// </summary>
		public    virtual   void removeMissionView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 19 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Array.remove drops only the first matching entry and reports whether one was
				// found; for a view added twice, one entry stays tracked after a single removal.
				bool _g = this._views.@remove(((object) (view) ));
				#line 19 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				if (_g) {
					#line 21 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					this.removeView(view);
				}
				
			}
		}
		
		
		public    virtual   void moveOnTop() {
			unchecked {
				#line 25 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// The state check means a repeated call does nothing, so the views are not
				// detached and reattached when they are already on top.
				if (((object) (this._currentState) != ((object) (global::heat.rings.gametablemission.GameTableRingsMissionZState.OnTop) ))) {
					#line 25 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					this.moveAllTo(global::heat.rings.gametablemission.GameTableRingsMissionZState.OnTop);
				}
				
			}
		}
		
		
		public    virtual   void moveToUsual() {
			unchecked {
				#line 31 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// The same guard as moveOnTop, for going back to the usual layer.
				if (((object) (this._currentState) != ((object) (global::heat.rings.gametablemission.GameTableRingsMissionZState.Usual) ))) {
					#line 31 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					this.moveAllTo(global::heat.rings.gametablemission.GameTableRingsMissionZState.Usual);
				}
				
			}
		}
		
		
		/// <summary>
		/// Every view is detached while the old state still points to its current parent. Only then
		/// does the state switch and the views reattach under the new parent. If the state were
		/// assigned first, removeView would look in the wrong container.
		/// </summary>
		public    virtual   void moveAllTo(global::heat.rings.gametablemission.GameTableRingsMissionZState state) {
			unchecked {
				#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				{
					#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					// First pass: detach every tracked view from the container the old state
					// names. Unlike moveOnTop and moveToUsual, nothing here checks the current
					// state, so a direct call with the same state detaches and reattaches every
					// view.
					int _g = 0;
					#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					Array<object> _g1 = this._views;
					#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					// removeView does not touch _views, so the length read on each pass stays the
					// same through the loop.
					while ((_g < _g1.length)) {
						#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						Evtero.Scene.V3.AbstractNode view = ((Evtero.Scene.V3.AbstractNode) (_g1[_g]) );
						#line 37 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						_g = (_g + 1);
						#line 39 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.removeView(view);
					}
					
				}
				
				#line 42 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Example: with two views in Usual, moveOnTop detaches both from the usual
				// container, sets OnTop here, then attaches both to the top container in list
				// order.
				this._currentState = state;
				{
					#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					// Second pass: attach every view to the container the new state names. Passing
					// NotInitialized leaves every view detached.
					int _g2 = 0;
					#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					Array<object> _g3 = this._views;
					#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
					while ((_g2 < _g3.length)) {
						#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						Evtero.Scene.V3.AbstractNode view1 = ((Evtero.Scene.V3.AbstractNode) (_g3[_g2]) );
						#line 44 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						_g2 = (_g2 + 1);
						#line 45 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.addView(view1);
					}
					
				}
				
			}
		}
		
		
		public    virtual   void removeView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 49 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Removal relies on _currentState naming the container the view is actually in.
				// Index 0 is the usual container and index 1 is the top one. With NotInitialized
				// (index 2) neither case matches, so nothing is removed.
				switch (this._currentState.index) {
					case 0:
					{
						#line 52 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._usualPosition.RemoveChild(view, default(Evtero.Components.ComponentRemoveMode));
						#line 50 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1:
					{
						#line 56 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._topPositon.RemoveChild(view, default(Evtero.Components.ComponentRemoveMode));
						#line 54 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
				}
				
			}
		}
		
		
		public    virtual   void addView(Evtero.Scene.V3.AbstractNode view) {
			unchecked {
				#line 61 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// The view goes into the container that matches _currentState. With NotInitialized
				// (index 2) the view is not attached anywhere.
				switch (this._currentState.index) {
					case 0:
					{
						#line 62 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._usualPosition.AddChild(view);
						#line 63 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1:
					{
						#line 64 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._topPositon.AddChild(view);
						#line 65 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes a field by name for dynamic access. Each case matches the hash the runtime passes
		/// for one field name, and any other hash goes to the base class; the written value is
		/// returned.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 853814703:
					{
						#line 5 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// The untyped Array is cast to Array<object>; the new list replaces the
						// tracked views without attaching or detaching anything.
						this._views = global::Array<object>.__hx_cast<object>(((Array) (value) ));
						#line 5 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					case 1311588456:
					{
						#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// Replacing either container here moves no views, the same as setup.
						this._topPositon = ((Evtero.Scene.V3.ContainerNode) (value) );
						#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					case 212640780:
					{
						#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this._usualPosition = ((Evtero.Scene.V3.ContainerNode) (value) );
						#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					case 763751927:
					{
						#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// Writing the state here moves no views, so afterwards addView and
						// removeView may pick a container the views are not in.
						this._currentState = ((global::heat.rings.gametablemission.GameTableRingsMissionZState) (value) );
						#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return value;
					}
					
					
					default:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Reads a member by name. Method names give a Closure bound to this instance with the
		/// method's name and hash; field names give the field's current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 176977190:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// Each read of a method name creates a new Closure object.
						return new global::haxe.lang.Closure(this, "addView", 176977190);
					}
					
					
					case 1265528009:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "removeView", 1265528009);
					}
					
					
					case 1599757355:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "moveAllTo", 1599757355);
					}
					
					
					case 1329531510:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "moveToUsual", 1329531510);
					}
					
					
					case 1882638821:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "moveOnTop", 1882638821);
					}
					
					
					case 1792134893:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "removeMissionView", 1792134893);
					}
					
					
					case 1180187696:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "addMissionView", 1180187696);
					}
					
					
					case 2049945213:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return new global::haxe.lang.Closure(this, "setup", 2049945213);
					}
					
					
					case 853814703:
					{
						#line 5 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// Returns the list object itself, so changes made through it change what
						// moveAllTo moves.
						return this._views;
					}
					
					
					case 1311588456:
					{
						#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._topPositon;
					}
					
					
					case 212640780:
					{
						#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._usualPosition;
					}
					
					
					case 763751927:
					{
						#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						return this._currentState;
					}
					
					
					default:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// Unknown names fall through to the base class with the same flags.
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Calls a method by name, taking its arguments from dynargs in parameter order.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 176977190:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.addView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1265528009:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.removeView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1599757355:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// A moveAllTo call made this way skips the state guard of moveOnTop and
						// moveToUsual.
						this.moveAllTo(((global::heat.rings.gametablemission.GameTableRingsMissionZState) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1329531510:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.moveToUsual();
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1882638821:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.moveOnTop();
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1792134893:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.removeMissionView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 1180187696:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						this.addMissionView(((Evtero.Scene.V3.AbstractNode) (dynargs[0]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					case 2049945213:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// setup takes the usual container first and the top container second, the
						// same order as its parameters.
						this.setup(((Evtero.Scene.V3.ContainerNode) (dynargs[0]) ), ((Evtero.Scene.V3.ContainerNode) (dynargs[1]) ));
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						break;
					}
					
					
					default:
					{
						#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
						// An unmatched hash is handed to the base class, and its result is
						// returned directly.
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// Reached after any handled case; these methods return nothing, so the caller gets
				// null.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds the four field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_views");
				#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				baseArr.push("_topPositon");
				#line 2 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				baseArr.push("_usualPosition");
				#line 7 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				baseArr.push("_currentState");
				#line 4 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Set by the initializer and by moveAllTo; setup and the add and remove methods read it
		/// but never change it.
		/// </summary>
		public global::heat.rings.gametablemission.GameTableRingsMissionZState _currentState;
		
		/// <summary>
		/// Null until setup; addView and removeView dereference it when the state is Usual.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode _usualPosition;
		
		/// <summary>
		/// Null until setup; used when the state is OnTop.
		/// </summary>
		public Evtero.Scene.V3.ContainerNode _topPositon;
		
		/// <summary>
		/// May hold the same view more than once; its order is the order of addMissionView calls.
		/// </summary>
		public Array<object> _views;
	}
}


namespace heat.rings.gametablemission {
	/// <summary>
	/// The index order matters: the container switches in addView and removeView key on 0 for Usual
	/// and 1 for OnTop.
	/// </summary>
	public class GameTableRingsMissionZState : haxe.lang.Enum {
		/// <summary>
		/// Positions here are the indexes given below, so getTag on OnTop returns the entry at
		/// position 1.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Usual", "OnTop", "NotInitialized"};
		
		public GameTableRingsMissionZState(int index) : base(index) {
		}
		
		
		public static readonly GameTableRingsMissionZState Usual = new GameTableRingsMissionZState(0);
		
		public static readonly GameTableRingsMissionZState OnTop = new GameTableRingsMissionZState(1);
		
		public static readonly GameTableRingsMissionZState NotInitialized = new GameTableRingsMissionZState(2);
		
		
		public override   string getTag() {
			unchecked {
				#line 3 "src/heat/rings/gametablemission/GameTableRingsMissionZPositionManager.hx"
				// For example, NotInitialized, at index 2, returns its own name.
				return global::heat.rings.gametablemission.GameTableRingsMissionZState.__hx_constructs[this.index];
			}
		}
		
		
	}
}
