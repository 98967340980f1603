/*
 * Turns ring ids into asset paths for three per-ring families: ring videos, ring popup pages and
 * speed-up ring videos, each with an ext folder path, a scene path and a test scene path. The id
 * list is stored once through setRings and read by every getter. Each getter throws
 * InvalidOperationException if no list is set and ArgumentOutOfRangeException if the id is not in
 * it, then passes its static template and the id to FormatUtil.formatSingle.
 * RingsFeatureResourceMonitor sets the list in initializeMonitors before asking for paths, and the
 * overrides expose these members to the Haxe runtime by hash.
 */
using System;
using haxe.lang;

namespace heat.rings.resources
{
	public class RingsScenePathProvider : haxe.lang.HxObject, hxautofac.IInjectable, heat.rings.resources.IRingsScenePathProvider
	{
		
		/// <summary>
		/// Leaves _ringsIds null, like the normal constructor.
		/// </summary>
		public RingsScenePathProvider(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The static helper has no body, so the provider starts with no list and setRings must be
		/// called before any getter.
		/// </summary>
		public RingsScenePathProvider()
		{
			unchecked
			{
				heat.rings.resources.RingsScenePathProvider.__hx_ctor_heat_rings_resources_RingsScenePathProvider(this);
			}
		}
		
		
		public static void __hx_ctor_heat_rings_resources_RingsScenePathProvider(heat.rings.resources.RingsScenePathProvider __hx_this)
		{
		}
		
		
		/// <summary>
		/// Keeps the caller's array reference, not a copy, so later changes to that array change
		/// which ids the getters accept. Passing null restores the unset state where every getter
		/// throws; an empty array makes every id check fail.
		/// </summary>
		public virtual void setRings(Array<int> rings)
		{
			this._ringsIds = rings;
		}
		
		
		/// <summary>
		/// Each getter repeats the validateRings and validateRingExists checks inline rather than
		/// calling them. The out-of-range message names validateRingExists in every getter, so it
		/// does not show which getter threw.
		/// </summary>
		public virtual string getRingVideoScenePath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			// indexOf with a null fromIndex searches the whole list and gives -1 only when the id
			// is absent; a duplicated id still passes.
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			// For ring 4 the result is built from
			// "Ext/Rings/RingsVideo/Ring{0}/sceneRingVideo.object" and 4.
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_VIDEO_SCENE_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Folder path used as the ext path of the ring video monitor; the video scene and test
		/// scene templates both begin with this string.
		/// </summary>
		public virtual string getRingVideoExtPath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_VIDEO_EXT_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// RingsFeatureResourceMonitor pairs this path with the shared ring1 test view for every
		/// ring.
		/// </summary>
		public virtual string getRingVideoTestScenePath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_VIDEO_TEST_SCENE_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Page folders use "Ring_{0}" with an underscore, unlike the "Ring{0}" video folders, so
		/// page and video templates are not interchangeable.
		/// </summary>
		public virtual string getRingPageScenePath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_PAGE_SCENE_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// For ring 2 the result is built from
		/// "Ext/Rings/Popup/Ring_{0}/sceneTestAssetsReady.object" and 2.
		/// </summary>
		public virtual string getRingPageTestScenePath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_PAGE_TEST_SCENE_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Folder path for a ring page, requested once per ring id as its monitor's ext path.
		/// </summary>
		public virtual string getRingPageExtPath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_PAGE_EXT_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Shares the file name sceneRingVideo.object with the normal video path but sits under the
		/// "RingSpeedUp{0}" folder.
		/// </summary>
		public virtual string getSpeedUpRingVideoScenePath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_SPEEDUP_VIDEO_SCENE_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Requested once per ring id during initializeMonitors as the speed-up monitor's ext path.
		/// </summary>
		public virtual string getSpeedUpRingVideoExtPath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_SPEEDUP_VIDEO_EXT_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Paired with the shared ringSpeedUp1 test view for every ring.
		/// </summary>
		public virtual string getSpeedUpRingVideoTestScenePath(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(heat.rings.resources.RingsScenePathProvider.RING_POPUP_RING_SPEEDUP_VIDEO_TEST_SCENE_PATH_TEMPLATE, ringId);
		}
		
		
		/// <summary>
		/// Runs the same two checks but formats a caller-supplied template, which is passed on
		/// unchecked. Unlike the fixed-template getters it is not virtual.
		/// </summary>
		public string getTemplatedPath(int ringId, string template)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
			
			return momo.utils.FormatUtil.formatSingle(template, ringId);
		}
		
		
		/// <summary>
		/// Throws only while no list is set; an empty list passes.
		/// </summary>
		public void validateRings()
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
		}
		
		
		/// <summary>
		/// Adds the membership check to validateRings and returns normally only for an id present
		/// in the list.
		/// </summary>
		public void validateRingExists(int ringId)
		{
			if (( this._ringsIds == null ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.InvalidOperationException(( "RingsScenePathProvider" + ". Rings is not setup. Call setRings." )));
			}
			
			if (( this._ringsIds.indexOf(ringId, default(haxe.lang.Null<int>)) == - 1 ))
			{
				throw haxe.lang.HaxeException.wrap(new momo.cs.errors.ArgumentOutOfRangeException(( "validateRingExists" + " can\'t handle ring with ID = " + global::haxe.lang.Runtime.toString(ringId) ), default(string), default(momo.cs.errors.CsException)));
			}
		}
		
		
		/// <summary>
		/// Only _ringsIds can be written by hash; the value is converted from an untyped Array with
		/// __hx_cast, and every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				if (( hash == 1679635604 ))
				{
					this._ringsIds = ((Array<int>) (global::Array<object>.__hx_cast<int>(((Array) (value)))) );
					return value;
				}
				
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Every read of a method entry returns a new Closure bound to this instance, while the
		/// _ringsIds entry returns the stored array itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 943555042:
					{
						return new haxe.lang.Closure(this, "validateRingExists", 943555042);
					}
					
					
					case 359209549:
					{
						return new haxe.lang.Closure(this, "validateRings", 359209549);
					}
					
					
					case 572506937:
					{
						return new haxe.lang.Closure(this, "getTemplatedPath", 572506937);
					}
					
					
					case 2136374688:
					{
						return new haxe.lang.Closure(this, "getSpeedUpRingVideoTestScenePath", 2136374688);
					}
					
					
					case 1497181031:
					{
						return new haxe.lang.Closure(this, "getSpeedUpRingVideoExtPath", 1497181031);
					}
					
					
					case 540609490:
					{
						return new haxe.lang.Closure(this, "getSpeedUpRingVideoScenePath", 540609490);
					}
					
					
					case 304668305:
					{
						return new haxe.lang.Closure(this, "getRingPageExtPath", 304668305);
					}
					
					
					case 252701770:
					{
						return new haxe.lang.Closure(this, "getRingPageTestScenePath", 252701770);
					}
					
					
					case 836197756:
					{
						return new haxe.lang.Closure(this, "getRingPageScenePath", 836197756);
					}
					
					
					case 1939852778:
					{
						return new haxe.lang.Closure(this, "getRingVideoTestScenePath", 1939852778);
					}
					
					
					case 70895665:
					{
						return new haxe.lang.Closure(this, "getRingVideoExtPath", 70895665);
					}
					
					
					case 2033053468:
					{
						return new haxe.lang.Closure(this, "getRingVideoScenePath", 2033053468);
					}
					
					
					case 2006827969:
					{
						return new haxe.lang.Closure(this, "setRings", 2006827969);
					}
					
					
					case 1679635604:
					{
						return this._ringsIds;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Arguments are converted with Runtime.toInt or Runtime.toString before the call.
		/// setRings, validateRings and validateRingExists break out of the switch, while the
		/// getters return their path directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 943555042:
					{
						this.validateRingExists(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 359209549:
					{
						this.validateRings();
						break;
					}
					
					
					case 572506937:
					{
						return this.getTemplatedPath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 2136374688:
					{
						return this.getSpeedUpRingVideoTestScenePath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1497181031:
					{
						return this.getSpeedUpRingVideoExtPath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 540609490:
					{
						return this.getSpeedUpRingVideoScenePath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 304668305:
					{
						return this.getRingPageExtPath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 252701770:
					{
						return this.getRingPageTestScenePath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 836197756:
					{
						return this.getRingPageScenePath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1939852778:
					{
						return this.getRingVideoTestScenePath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 70895665:
					{
						return this.getRingVideoExtPath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 2033053468:
					{
						return this.getRingVideoScenePath(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 2006827969:
					{
						this.setRings(((Array<int>) (global::Array<object>.__hx_cast<int>(((Array) (dynargs[0])))) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Reached only by the three void methods, which report null.
				return null;
			}
		}
		
		
		/// <summary>
		/// _ringsIds is the only field this class adds, listed before the base class's fields.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("_ringsIds");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// The scene and test scene templates are built from their ext template with a file suffix
		/// appended once at type initialization. Reassigning an ext template later does not update
		/// the derived ones.
		/// </summary>
		public static string RING_POPUP_RING_VIDEO_EXT_PATH_TEMPLATE = "Ext/Rings/RingsVideo/Ring{0}";

		
		public static string RING_POPUP_RING_VIDEO_SCENE_PATH_TEMPLATE = "Ext/Rings/RingsVideo/Ring{0}" + "/sceneRingVideo.object";

		
		public static string RING_POPUP_RING_VIDEO_TEST_SCENE_PATH_TEMPLATE = "Ext/Rings/RingsVideo/Ring{0}" + "/sceneTestAssetsReady.object";

		
		/// <summary>
		/// Page templates use the "Ring_" folder prefix with an underscore.
		/// </summary>
		public static string RING_POPUP_RING_PAGE_EXT_PATH_TEMPLATE = "Ext/Rings/Popup/Ring_{0}";

		
		public static string RING_POPUP_RING_PAGE_SCENE_PATH_TEMPLATE = "Ext/Rings/Popup/Ring_{0}" + "/sceneRing.object";

		
		public static string RING_POPUP_RING_PAGE_TEST_SCENE_PATH_TEMPLATE = "Ext/Rings/Popup/Ring_{0}" + "/sceneTestAssetsReady.object";

		
		/// <summary>
		/// Speed-up templates share the sceneRingVideo.object file name with the normal video
		/// templates.
		/// </summary>
		public static string RING_POPUP_RING_SPEEDUP_VIDEO_EXT_PATH_TEMPLATE = "Ext/Rings/RingsVideo/RingSpeedUp{0}";

		
		public static string RING_POPUP_RING_SPEEDUP_VIDEO_SCENE_PATH_TEMPLATE = "Ext/Rings/RingsVideo/RingSpeedUp{0}" + "/sceneRingVideo.object";

		
		public static string RING_POPUP_RING_SPEEDUP_VIDEO_TEST_SCENE_PATH_TEMPLATE = "Ext/Rings/RingsVideo/RingSpeedUp{0}" + "/sceneTestAssetsReady.object";

		
		/// <summary>
		/// Null until setRings is called; after that it is the same array instance the monitor
		/// holds.
		/// </summary>
		public global::Array<int> _ringsIds;
	}
}
