/*
 * Builds the rings feature's composite resource monitor. On initialization it reads the ring ids
 * from dynamic config and registers fixed monitors for the Ext/Rings button, popup screens, game
 * table mission, sounds and unlocked popup. It also adds the injected collect-points monitor, then
 * one video, one page and one speed-up video monitor per ring id. The shared
 * RingsScenePathProvider gets the id array through setRings before any per-ring path is requested,
 * because its getters throw until it has one. The remaining overrides let the Haxe runtime read,
 * write, list and invoke this class's fields by hash.
 */
using System;
using haxe.lang;

namespace heat.rings.resources
{
	public class RingsFeatureResourceMonitor : lorvinor.common.resources.CompositeResourceMonitor, hxautofac.IInjectable
	{
		
		/// <summary>
		/// Runs only the base constructor with EMPTY, so all three fields stay null.
		/// initializeMonitors dereferences _scenePathProvider, so that field must be assigned
		/// before it runs.
		/// </summary>
		public RingsFeatureResourceMonitor(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Delegates to the static helper, which can also be applied to an instance made by the
		/// empty-object constructor.
		/// </summary>
		public RingsFeatureResourceMonitor(Autofac.IComponentContext scope, lorvinor.dynamicconfig.IRawDynamicConfig config, heat.rings.resources.RingsScenePathProvider scenePathProvider, lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, heat.rings.collectringspoints.CollectRingPointsResourceMonitor colletRingsPointsResourceMonitor) : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				heat.rings.resources.RingsFeatureResourceMonitor.__hx_ctor_heat_rings_resources_RingsFeatureResourceMonitor(this, scope, config, scenePathProvider, analyticsTracker, colletRingsPointsResourceMonitor);
			}
		}
		
		
		public static void __hx_ctor_heat_rings_resources_RingsFeatureResourceMonitor(heat.rings.resources.RingsFeatureResourceMonitor __hx_this, Autofac.IComponentContext scope, lorvinor.dynamicconfig.IRawDynamicConfig config, heat.rings.resources.RingsScenePathProvider scenePathProvider, lorvinor.controllers.analytics.IAnalyticsTracker analyticsTracker, heat.rings.collectringspoints.CollectRingPointsResourceMonitor colletRingsPointsResourceMonitor)
		{
			// The base helper runs before the two fields below are assigned, with the three fixed
			// strings passed as they stand.
			lorvinor.common.resources.CompositeResourceMonitor.__hx_ctor_pf_common_resources_CompositeResourceMonitor(__hx_this, scope, config, analyticsTracker, "rings", "RingExt", "rings");
			__hx_this._scenePathProvider = scenePathProvider;
			__hx_this._collectRingsPointsResourceMonitor = colletRingsPointsResourceMonitor;
		}
		
		
		public override void initializeMonitors()
		{
			unchecked
			{
				// Read anew on each initialization; for config "1,2" this gives [1, 2]. The same
				// array instance is later handed to the path provider, so both hold one list.
				this._ringsIds = this.getRingsFromConfig();
				lorvinor.common.resources.ResourceMonitor ringMonitor = this.createResourceMonitor("Ext/Rings/RingButton", lorvinor.common.resources.TestScene.SceneClass(typeof(heat.views.ext.rings.ringButton.SceneTestAssetsReadyView)));
				lorvinor.common.resources.ResourceMonitor popupMainScreenMonitor = this.createResourceMonitor("Ext/Rings/Popup/MainScreen", lorvinor.common.resources.TestScene.SceneClass(typeof(heat.views.ext.rings.popup.mainScreen.SceneTestAssetsReadyView)));
				lorvinor.common.resources.ResourceMonitor popupInfoScreenMonitor = this.createResourceMonitor("Ext/Rings/Popup/InfoScreen", lorvinor.common.resources.TestScene.SceneClass(typeof(heat.views.ext.rings.popup.infoScreen.SceneTestAssetsReadyView)));
				// With ids [1, 2] children are added in this order: button, main screen, info
				// screen, collect points, video 1, video 2, page 1, page 2, game table mission,
				// sounds, unlocked popup, speed-up 1, speed-up 2.
				this.addResourceMonitor(ringMonitor);
				this.addResourceMonitor(popupMainScreenMonitor);
				this.addResourceMonitor(popupInfoScreenMonitor);
				this.addResourceMonitor(this._collectRingsPointsResourceMonitor);
				// Must stay ahead of the loops: the provider's path getters throw
				// InvalidOperationException while it has no list, and ArgumentOutOfRangeException
				// for an id not in it.
				this._scenePathProvider.setRings(this._ringsIds);
				{
					// For id 2 the ext path comes from template "Ext/Rings/RingsVideo/Ring{0}" and
					// the test scene from that folder plus "/sceneTestAssetsReady.object". Every
					// ring reuses the ring1 view type, and a repeated id in config yields a
					// repeated monitor.
					global::Array<int> _g = this._ringsIds;
					int _g1 = 0;

					while (( _g1 < _g.length ))
					{
						int ringId = _g[_g1];
						_g1 = ( _g1 + 1 );
						this.addResourceMonitor(this.createResourceMonitor(this._scenePathProvider.getRingVideoExtPath(ringId), lorvinor.common.resources.TestScene.ClassWithPath(typeof(heat.views.ext.rings.ringsVideo.ring1.SceneTestAssetsReadyView), this._scenePathProvider.getRingVideoTestScenePath(ringId))));
					}
					
				}
				
				{
					// Same pattern for popup pages under the "Ext/Rings/Popup/Ring_{0}" templates,
					// with every ring reusing the ring_1 view type.
					global::Array<int> _g2 = this._ringsIds;
					int _g3 = 0;

					while (( _g3 < _g2.length ))
					{
						int ringId1 = _g2[_g3];
						_g3 = ( _g3 + 1 );
						this.addResourceMonitor(this.createResourceMonitor(this._scenePathProvider.getRingPageExtPath(ringId1), lorvinor.common.resources.TestScene.ClassWithPath(typeof(heat.views.ext.rings.popup.ring_1.SceneTestAssetsReadyView), this._scenePathProvider.getRingPageTestScenePath(ringId1))));
					}
					
				}
				
				lorvinor.common.resources.ResourceMonitor gameTableMissionMonitor = this.createResourceMonitor("Ext/Rings/GameTableMission", lorvinor.common.resources.TestScene.SceneClass(typeof(heat.views.ext.rings.gameTableMission.SceneTestAssetsReadyView)));
				lorvinor.common.resources.ResourceMonitor ringSoundMonitor = this.createResourceMonitor("Ext/Rings/Sounds", lorvinor.common.resources.TestScene.SceneClass(typeof(heat.views.ext.rings.sounds.SceneTestAssetsReadyView)));
				this.addResourceMonitor(gameTableMissionMonitor);
				this.addResourceMonitor(ringSoundMonitor);
				// The only monitor here registered with NoTestScene instead of a test view.
				lorvinor.common.resources.ResourceMonitor ringUnlockedPopup = this.createResourceMonitor("Ext/Rings/RingUnlockedPopup", lorvinor.common.resources.TestScene.NoTestScene);
				this.addResourceMonitor(ringUnlockedPopup);
				{
					// Speed-up videos use the "RingSpeedUp{0}" templates and the shared
					// ringSpeedUp1 view type.
					global::Array<int> _g4 = this._ringsIds;
					int _g5 = 0;

					while (( _g5 < _g4.length ))
					{
						int ringId2 = _g4[_g5];
						_g5 = ( _g5 + 1 );
						this.addResourceMonitor(this.createResourceMonitor(this._scenePathProvider.getSpeedUpRingVideoExtPath(ringId2), lorvinor.common.resources.TestScene.ClassWithPath(typeof(heat.views.ext.rings.ringsVideo.ringSpeedUp1.SceneTestAssetsReadyView), this._scenePathProvider.getSpeedUpRingVideoTestScenePath(ringId2))));
					}
					
				}
				
				base.initializeMonitors();
			}
		}
		
		
		/// <summary>
		/// Splits the config string on commas and maps each item to an int through the closure
		/// class; any item Std.parseInt rejects makes the whole call throw. The key is a literal
		/// equal to AVAILABLE_RINGS_CONFIG_KEY, not a reference to it, so changing the constant
		/// alone does not change what is read.
		/// </summary>
		public virtual global::Array<int> getRingsFromConfig()
		{
			unchecked
			{
				string availableRingsValue = this._config.getString("rings:available_rings_ids");
				return global::haxe.lang.StringExt.split(availableRingsValue, ",").map<int>(((haxe.lang.Function) (new heat.rings.resources.RingsFeatureResourceMonitor_getRingsFromConfig_105__Fun(availableRingsValue)) ));
			}
		}
		
		
		/// <summary>
		/// Writes the field matched by hash and returns the given value. The _ringsIds case
		/// converts an untyped Array with __hx_cast, and unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 519911889:
					{
						this._collectRingsPointsResourceMonitor = ((heat.rings.collectringspoints.CollectRingPointsResourceMonitor) (value) );
						return value;
					}
					
					
					case 1679635604:
					{
						this._ringsIds = ((Array<int>) (global::Array<object>.__hx_cast<int>(((Array) (value)))) );
						return value;
					}
					
					
					case 1371786275:
					{
						this._scenePathProvider = ((heat.rings.resources.RingsScenePathProvider) (value) );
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
		/// The two method cases return a new Closure bound to this instance; the three field cases
		/// return the current value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 911641721:
					{
						return new haxe.lang.Closure(this, "getRingsFromConfig", 911641721);
					}
					
					
					case 966117897:
					{
						return new haxe.lang.Closure(this, "initializeMonitors", 966117897);
					}
					
					
					case 519911889:
					{
						return this._collectRingsPointsResourceMonitor;
					}
					
					
					case 1679635604:
					{
						return this._ringsIds;
					}
					
					
					case 1371786275:
					{
						return this._scenePathProvider;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// getRingsFromConfig is called directly, while initializeMonitors goes through
		/// Runtime.slowCallField with the original name and arguments.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 911641721:
					{
						return this.getRingsFromConfig();
					}
					
					
					case 966117897:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists the same three fields that __hx_setField and __hx_getField handle, ahead of the
		/// base class's fields.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("_collectRingsPointsResourceMonitor");
				baseArr.push("_ringsIds");
				baseArr.push("_scenePathProvider");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public static string AVAILABLE_RINGS_CONFIG_KEY = "rings:available_rings_ids";

		
		public heat.rings.collectringspoints.CollectRingPointsResourceMonitor _collectRingsPointsResourceMonitor;

		
		/// <summary>
		/// Null until initializeMonitors runs; shared by reference with _scenePathProvider after
		/// setRings.
		/// </summary>
		public global::Array<int> _ringsIds;

		
		public heat.rings.resources.RingsScenePathProvider _scenePathProvider;
	}
}
