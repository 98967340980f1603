/*
 * Drives a set of slot reels as entities in an Evtero entity engine. The constructor builds the
 * engine, the entity cache and the outgoing signals. initialize then creates the internal config,
 * the systems and one entity per reel cell, and configure wires the system signals, sets update
 * orders, registers the systems and assigns the first drawable indices. start and stop pass reel
 * commands to the command system after converting velocity and time into per-frame units, and
 * update advances the engine on each tick. Callbacks from the systems update per-reel bit masks or
 * a shared counter, then emit the public signals through the command system using the small
 * closure classes at the end; the remaining overrides expose fields and methods to Haxe dynamic
 * access by name hash.
 */
using System;
using Evtero.Utils;
using reelsengine.systems;
using reelsengine.components;
using reelsengine.utils.cache;
using momo.signals;
using Evtero;
using momo;
using Evtero.Entities;
using reelsengine.utils;
namespace reelsengine
{
	/// <summary>
	/// Acts as both the entity cache provider and an updateable, so a host can tick it. Calls must
	/// come in this order: construct, initialize, configure, and only then start or stop. update
	/// checks for a null engine itself, so it can be called at any point.
	/// </summary>
	public class ReelEngineBase : global::haxe.lang.HxObject, global::System.IDisposable, global::reelsengine.utils.cache.IEntityCacheProvider, global::evtero.IUpdateable
	{
		/// <summary>
		/// Leaves every field at its default, so the signals, engine, configs and cache are all
		/// null until something assigns them.
		/// </summary>
		public ReelEngineBase(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ReelEngineBase(global::Evtero.Game game, global::reelsengine.IReelsConfig config, global::reelsengine.IIconEnumerator iconEnumerator, global::haxe.lang.Null<int> entitiesCount)
		{
			global::reelsengine.ReelEngineBase.__hx_ctor_reelsengine_ReelEngineBase(this, game, config, iconEnumerator, entitiesCount);
		}
		
		
		/// <summary>
		/// Clears the masks and the configured flag and creates all eight outgoing signals. It then
		/// builds the engine and the per-reel entity cache. No systems or entities exist yet, so
		/// initialize must run before configure, start or stop.
		/// </summary>
		public static void __hx_ctor_reelsengine_ReelEngineBase(global::reelsengine.ReelEngineBase __hx_this, global::Evtero.Game game, global::reelsengine.IReelsConfig config, global::reelsengine.IIconEnumerator iconEnumerator, global::haxe.lang.Null<int> entitiesCount)
		{
			__hx_this._configured = default(bool);
			__hx_this._directionChangeMask = 0;
			__hx_this._reelAccelerateMask = 0;
			__hx_this._reelStopMask = 0;
			__hx_this.reelStarting = momo.signals._Signal1.Signal1_Impl_._new<int>();
			__hx_this.reelDirectionChange = momo.signals._Signal1.Signal1_Impl_._new<int>();
			__hx_this.entityStoped = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.entityAccelerated = momo.signals._Signal1.Signal1_Impl_._new<object>();
			__hx_this.slotsAccelerated = momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.reelAccelerated = momo.signals._Signal1.Signal1_Impl_._new<int>();
			__hx_this.slotsStoped = momo.signals._Signal0.Signal0_Impl_._new();
			__hx_this.reelStoped = momo.signals._Signal1.Signal1_Impl_._new<int>();
			// An entitiesCount with no value falls back to 21. An explicit value, including 0, is
			// passed to the Engine constructor unchanged.
			int _g = ( ( ! (entitiesCount.hasValue) ) ? (21) : (entitiesCount.value) );
			__hx_this._fpsCounter = new FrameCounter(10);
			__hx_this._engine = new global::Evtero.Entities.Engine(game, _g);
			__hx_this._config = config;
			__hx_this._iconEnumerator = iconEnumerator;
			// The cache is sized from the public config's reel count, because the internal config
			// is only built later, in initialize.
			__hx_this._entityCache = new global::reelsengine.utils.cache.DefaultEntityCache(config.get_reelCount());
		}
		
		
		/// <summary>
		/// Updated on every update call, whether or not the engine exists.
		/// </summary>
		public FrameCounter _fpsCounter;
		
		/// <summary>
		/// Takes start and stop commands and runs the signal-emitting closures. configureSystems
		/// gives it the braking and accelerating systems.
		/// </summary>
		public global::reelsengine.systems.CommandSystem _commandSystem;
		
		public global::reelsengine.systems.AfterBrakingSystem _afterBrakingSystem;
		
		public global::reelsengine.systems.BrakingSystem _brakingSystem;
		
		public global::reelsengine.systems.AcceleratingSystem _accelerationSystem;
		
		public global::reelsengine.systems.MovementSystem _movementSystemSystem;
		
		public global::reelsengine.systems.PortalSystem _portalSystem;
		
		public global::reelsengine.systems.SymbolPlacementSystem _placmentSystem;
		
		public global::reelsengine.systems.BrakingCalculationSystem _brakingCalculationSystem;
		
		/// <summary>
		/// Handed to the icon enumerator when the enumerator implements IEntityCacheSystemAware.
		/// configureEntities clears its references before drawable indices are assigned.
		/// </summary>
		public global::reelsengine.systems.EntityCacheMappingSystem _entityCacheMappingSystem;
		
		public global::Evtero.Entities.Engine _engine;
		
		public global::reelsengine.IIconEnumerator _iconEnumerator;
		
		public global::reelsengine.IReelsConfig _config;
		
		/// <summary>
		/// Built from _config by createInternalConfig during initialize and null before then.
		/// get_frameLength, calculateEntityPosition and initializeEntities dereference it, so they
		/// throw a NullReferenceException if called earlier.
		/// </summary>
		public global::reelsengine.InternalReelsConfig _internalConfig;
		
		/// <summary>
		/// Holds one bit per reel: start sets it and onReelStoped clears it. Zero means every
		/// started reel has reported a stop. Reel indices must stay below 32, because C# masks int
		/// shift counts to five bits, so 1 &lt;&lt; 32 equals 1 &lt;&lt; 0 and would alias reel 0.
		/// </summary>
		public int _reelStopMask;
		
		/// <summary>
		/// Same bit layout as _reelStopMask. start sets the bit and onReelAccelerated clears it,
		/// and zero triggers slotsAccelerated.
		/// </summary>
		public int _reelAccelerateMask;
		
		/// <summary>
		/// Used as a plain counter, not a bit set. onReelDirectionChange increments it and resets
		/// it to 0 when it reaches the internal line count.
		/// </summary>
		public int _directionChangeMask;
		
		/// <summary>
		/// Filled by initializeEntities, keyed by reel and enumeration index. configureEntities
		/// reads it back by reel and line.
		/// </summary>
		public global::reelsengine.IEntityCache _entityCache;
		
		/// <summary>
		/// Makes configure run only once. Nothing in this class resets it.
		/// </summary>
		public bool _configured;
		
		/// <summary>
		/// The steps depend on each other. createSystems passes the internal config to several
		/// systems, so it must exist first. initializeIconEnumerator injects systems, so they must
		/// exist before it runs. Entities are built last, using the internal config and the cache.
		/// There is no guard, so a second call rebuilds every system and creates and registers
		/// another full set of entities.
		/// </summary>
		public virtual void initialize()
		{
			((global::Evtero.Components.GameComponent) (this._engine) ).Initialize();
			this._internalConfig = this.createInternalConfig(this._config);
			this.createSystems();
			this.initializeIconEnumerator();
			this.initializeEntities();
		}
		
		
		/// <summary>
		/// Must follow initialize, since every step dereferences systems created there; an earlier
		/// call throws a NullReferenceException. Once it succeeds, later calls return at once.
		/// </summary>
		public virtual void configure()
		{
			if (this._configured) 
			{
				return;
			}
			
			this.configureSystems();
			this.registerSystems();
			this.configureEntities();
			// The flag is set only after all three steps finish. If one of them throws, a later
			// call runs the whole sequence again.
			this._configured = true;
		}
		
		
		/// <summary>
		/// Sets the reel's bit in both masks before issuing the command, so the completion checks
		/// in onReelStoped and onReelAccelerated wait for this reel. time is divided by the frame
		/// length. At 60 fps and TimeScale 1 the frame length is about 16.67, so a time of 500
		/// becomes 30 frames.
		/// </summary>
		public virtual void start(int reelIndex, global::Evtero.Vector2D velocity, double time)
		{
			this._reelStopMask |= (1 << reelIndex);
			this._reelAccelerateMask |= (1 << reelIndex);
			this._commandSystem.start(reelIndex, this.calculateVelocityInFrames(velocity), time / this.get_frameLength());
			// reelStarting is emitted through the command system after the start command has been
			// given.
			this.onReelStarting(reelIndex);
		}
		
		
		/// <summary>
		/// Gives the win tapes to the icon enumerator, as an untyped object, before telling the
		/// command system to stop the reel. The stop mask is not changed here. Its bit clears only
		/// when the after-braking system reports this reel stopped.
		/// </summary>
		public virtual void stop(int reelIndex, object winTapes)
		{
			this.get_iconEnumerator().setWinTapes(reelIndex, winTapes);
			this._commandSystem.stop(reelIndex);
		}
		
		
		/// <summary>
		/// Engine updates are skipped while _engine is null, but the fps counter is advanced on
		/// every call.
		/// </summary>
		public virtual void update(global::Evtero.GameTime time)
		{
			if (( this._engine != default(global::Evtero.Entities.Engine) )) 
			{
				((global::Evtero.Components.GameComponent) (this._engine) ).Update(time);
			}
			
			this._fpsCounter.update(time);
		}
		
		
		/// <summary>
		/// Only the engine is disposed, and the field is not cleared, so a second Dispose calls the
		/// engine's Dispose again. Systems and signal subscriptions are left in place.
		/// </summary>
		public virtual void Dispose()
		{
			if (( this._engine != default(global::Evtero.Entities.Engine) )) 
			{
				((global::Evtero.Components.GameComponent) (this._engine) ).Dispose();
			}
		}
		
		
		/// <summary>
		/// Builds the internal config from _config with no value for the optional second argument.
		/// It is virtual, so a subclass can return a different internal config.
		/// </summary>
		public virtual global::reelsengine.InternalReelsConfig createInternalConfig(global::reelsengine.IReelsConfig config)
		{
			return new global::reelsengine.InternalReelsConfig(this._config, default(global::haxe.lang.Null<int>));
		}
		
		
		/// <summary>
		/// Injects systems only for the interfaces the enumerator implements, and an enumerator
		/// implementing neither is left untouched. This must run after createSystems, or the
		/// enumerator would receive null systems.
		/// </summary>
		public virtual void initializeIconEnumerator()
		{
			object placementCandidate = this._iconEnumerator;
			global::reelsengine.systems.ISymbolPlacementSystemAware placementAware = placementCandidate as global::reelsengine.systems.ISymbolPlacementSystemAware;
			if (( placementAware != default(object) )) 
			{
				placementAware.set_symbolPlacementSystem(this._placmentSystem);
			}
			
			object cacheCandidate = this._iconEnumerator;
			global::reelsengine.systems.IEntityCacheSystemAware cacheAware = cacheCandidate as global::reelsengine.systems.IEntityCacheSystemAware;
			if (( cacheAware != default(object) )) 
			{
				cacheAware.set_entityCacheMappingSystem(this._entityCacheMappingSystem);
			}
		}
		
		
		/// <summary>
		/// Multiplies each axis by frameLength / 1000. With velocity (0, 1200) and a frame length
		/// of 16.67, the result is (0, 20). If velocity is given per second, the result is the
		/// movement per frame.
		/// </summary>
		public virtual global::Evtero.Vector2D calculateVelocityInFrames(global::Evtero.Vector2D velocity)
		{
			double frameLength = this.get_frameLength();
			return new global::Evtero.Vector2D(((float) (( ( velocity.X / 1000f ) * frameLength ))), ((float) (( ( velocity.Y / 1000f ) * frameLength ))));
		}
		
		
		/// <summary>
		/// Subscribed to the after-braking system's reelStoped. Clears the reel's bit and emits
		/// reelStoped, then emits slotsStoped once no bits remain. Example: starting reels 0 and 2
		/// gives mask 0b101; stopping reel 0 leaves 0b100, and stopping reel 2 leaves 0, which
		/// fires slotsStoped. A stop for a reel whose bit is already clear still emits reelStoped,
		/// and emits slotsStoped again if the mask is zero.
		/// </summary>
		public virtual void onReelStoped(int reel)
		{
			global::reelsengine.ReelEngineBase _gthis = this;
			this._reelStopMask &= ~(1 << reel);
			int reel1 = reel;
			this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onReelStoped_181__Fun(reel1, _gthis));
			if (( this._reelStopMask == 0 )) 
			{
				// Queued after the per-reel emit, so listeners see the last reelStoped before
				// slotsStoped.
				this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onReelStoped_185__Fun(_gthis));
			}
			
		}
		
		
		/// <summary>
		/// Subscribed to the braking system's directionChange. Only every lineCount-th call emits.
		/// With a line count of 3, the first two calls are silent, and the third resets the counter
		/// and fires reelDirectionChange with that call's reel. The counter is shared by all reels,
		/// not kept per reel.
		/// </summary>
		public virtual void onReelDirectionChange(int reel)
		{
			global::reelsengine.ReelEngineBase _gthis = this;
			this._directionChangeMask++;
			if (( this._directionChangeMask == this._internalConfig.get_lineCount() )) 
			{
				this._directionChangeMask = 0;
				int reel1 = reel;
				this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onReelDirectionChange_195__Fun(reel1, _gthis));
			}
			
		}
		
		
		/// <summary>
		/// Subscribed to the accelerating system's reelAccelerated. It works like onReelStoped: it
		/// clears the reel's bit in the accelerate mask, emits reelAccelerated, and emits
		/// slotsAccelerated once the mask is empty.
		/// </summary>
		public virtual void onReelAccelerated(int reel)
		{
			global::reelsengine.ReelEngineBase _gthis = this;
			this._reelAccelerateMask &= ~(1 << reel);
			int reel1 = reel;
			this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onReelAccelerated_203__Fun(reel1, _gthis));
			if (( this._reelAccelerateMask == 0 )) 
			{
				this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onReelAccelerated_207__Fun(_gthis));
			}
			
		}
		
		
		/// <summary>
		/// Passes an entity reported by the accelerating system on to entityAccelerated, through
		/// the command system.
		/// </summary>
		public virtual void onEntityAccelerated(global::Evtero.Entities.Entity entity)
		{
			global::reelsengine.ReelEngineBase _gthis = this;
			this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onEntityAccelerated_214__Fun(entity, _gthis));
		}
		
		
		/// <summary>
		/// Passes an entity reported by the after-braking system on to entityStoped, through the
		/// command system.
		/// </summary>
		public virtual void onEntityStoped(global::Evtero.Entities.Entity entity)
		{
			global::reelsengine.ReelEngineBase _gthis = this;
			this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onEntityStoped_220__Fun(entity, _gthis));
		}
		
		
		/// <summary>
		/// Called from start after the command system has received the start. It emits reelStarting
		/// through the command system.
		/// </summary>
		public virtual void onReelStarting(int reel)
		{
			global::reelsengine.ReelEngineBase _gthis = this;
			int reel1 = reel;
			this._commandSystem.execute(new global::reelsengine.ReelEngineBase_onReelStarting_226__Fun(reel1, _gthis));
		}
		
		
		/// <summary>
		/// Creates one entity per reel and line from the internal config's counts. Each entity gets
		/// its components, is registered with the engine and is stored in the entity cache.
		/// </summary>
		public virtual void initializeEntities()
		{
			{
				int _g = 0;
				int _g1 = this.get_internalConfig().get_reelCount();
				while (( _g < _g1 ))
				{
					int reelIndex = _g++;
					{
						// Lines are walked from the last to the first.
						int _g2 = ( this.get_internalConfig().get_lineCount() - 1 );
						while (( _g2 >= 0 ))
						{
							int lineIndex = _g2--;
							global::Evtero.Entities.Entity entity = new global::Evtero.Entities.Entity(this._engine);
							// Reverses the line order. With a line count of 3, lineIndex 2, 1, 0
							// gives enumIndex 0, 1, 2.
							int enumIndex = ( ( this.get_reelConfig().get_lineCount() - lineIndex ) - 1 );
							// Arguments go in as (reelIndex, enumIndex, lineIndex). So
							// initializeEntity takes position and LINE_INDEX from enumIndex, and
							// ENUMERATION_INDEX from lineIndex.
							this.initializeEntity(entity, reelIndex, enumIndex, lineIndex);
							// The entity is registered first, then stored in the cache under its
							// reel and enumIndex.
							entity.Register();
							this._entityCache.__set(reelIndex, enumIndex, entity);
						}
					}
				}
			}
			
		}
		
		
		/// <summary>
		/// Adds the six components every reel entity carries. Position comes from
		/// calculateEntityPosition using the third argument, and the fourth argument becomes
		/// ENUMERATION_INDEX. The reel and line indices are stored too, and the drawable index
		/// stays 0 until configureEntities assigns one. Visibility starts true. In an unchecked
		/// context, a negative fourth argument wraps when cast to uint.
		/// </summary>
		public virtual void initializeEntity(global::Evtero.Entities.Entity entity, int reelIndex, int lineIndex, int enumIndex)
		{
			entity.AddComponent<global::Evtero.Vector2D>(global::reelsengine.components.ComponentNames.POSITION, this.calculateEntityPosition(reelIndex, lineIndex));
			entity.AddComponent<uint>(global::reelsengine.components.ComponentNames.ENUMERATION_INDEX, ((uint) (enumIndex) ));
			entity.AddComponent<int>(global::reelsengine.components.ComponentNames.REEL_INDEX, reelIndex);
			entity.AddComponent<int>(global::reelsengine.components.ComponentNames.LINE_INDEX, lineIndex);
			entity.AddComponent<int>(global::reelsengine.components.ComponentNames.DRAWABLE_INDEX, 0);
			entity.AddComponent<bool>(global::reelsengine.components.ComponentNames.VISIBLE, true);
		}
		
		
		/// <summary>
		/// Works in two passes. The first reports each cache slot's enumeration index to the icon
		/// enumerator through setMappedWinIndex. The second clears the mapping system's references,
		/// then for each reel sorts that reel's entities with EntityEnumerationComparer and writes
		/// getNext's result into each entity's DRAWABLE_INDEX, in sorted order.
		/// </summary>
		public virtual void configureEntities()
		{
			// The component index is looked up once and reused for every read in both passes.
			global::Evtero.Entities.Index enumerationIndex = this._engine.GetComponentIndex(global::reelsengine.components.ComponentNames.ENUMERATION_INDEX);
			{
				int _g = 0;
				int _g1 = this._config.get_reelCount();
				while (( _g < _g1 ))
				{
					int i = _g++;
					int _g3 = 0;
					int _g2 = this._config.get_lineCount();
					while (( _g3 < _g2 ))
					{
						int line = _g3++;
						// Slots are read by (reel, line). initializeEntities stored them under
						// enumIndex, which covers the same values from 0 to lineCount - 1.
						global::Evtero.Entities.Entity entity = this._entityCache.__get_2(i, line);
						uint enumIndex = entity.Get<uint>(enumerationIndex);
						this._iconEnumerator.setMappedWinIndex(i, line, enumIndex);
					}
				}
			}
			
			// References are cleared before any drawable index is written below.
			this._entityCacheMappingSystem.clearReferences();
			global::Evtero.Entities.Index drawableIndex = this._engine.GetComponentIndex(global::reelsengine.components.ComponentNames.DRAWABLE_INDEX);
			global::reelsengine._ReelEngineBase.EntityEnumerationComparer comparer = new global::reelsengine._ReelEngineBase.EntityEnumerationComparer(enumerationIndex);
			{
				int _g4 = 0;
				int _g5 = this._internalConfig.get_reelCount();
				while (( _g4 < _g5 ))
				{
					int i1 = _g4++;
					Array<object> entities = this._entityCache.__get_1(i1);
					// The comparer is called by name through a Haxe closure. The getNext calls
					// below follow this sorted order, not the cache order.
					entities.sort(new haxe.lang.Closure(comparer, "compare", 57219237));
					{
						int _g31 = 0;
						Array<object> _g21 = entities;
						while (( _g31 < _g21.length ))
						{
							global::Evtero.Entities.Entity entity1 = ((global::Evtero.Entities.Entity) (_g21[_g31]) );
							++_g31;
							uint enumIndex1 = entity1.Get<uint>(enumerationIndex);
							// getNext is called exactly once per entity of the reel, and its
							// result becomes that entity's DRAWABLE_INDEX.
							entity1.Set<int>(drawableIndex, this._iconEnumerator.getNext(i1, enumIndex1));
						}
						
					}
					
				}
			}
			
		}
		
		
		public virtual global::Evtero.Vector2D calculateEntityPosition(int reelIndex, int line)
		{
			return new global::Evtero.Vector2D(((float) (global::System.Math.Ceiling(((double) (( ( reelIndex * this.get_internalConfig().get_symbolSize().X ) + this.get_internalConfig().get_offset().X ) )) ))), ((float) (( line * this.get_internalConfig().get_symbolSize().Y ))));
		}
		
		
		/// <summary>
		/// Only constructs the systems. None is linked or registered until configure runs. The
		/// internal config, icon enumerator and entity cache are passed in, so they must already
		/// exist.
		/// </summary>
		public virtual void createSystems()
		{
			this._brakingSystem = new global::reelsengine.systems.BrakingSystem(this._engine);
			this._accelerationSystem = new global::reelsengine.systems.AcceleratingSystem(this._engine, this._internalConfig);
			this._movementSystemSystem = new global::reelsengine.systems.MovementSystem(this._engine);
			this._portalSystem = new global::reelsengine.systems.PortalSystem(this._engine, this._internalConfig);
			this._placmentSystem = new global::reelsengine.systems.SymbolPlacementSystem(this._engine, this._iconEnumerator, this._internalConfig);
			this._commandSystem = new global::reelsengine.systems.CommandSystem(this._engine);
			this._brakingCalculationSystem = new global::reelsengine.systems.BrakingCalculationSystem(this._engine, this._config, this._internalConfig, this._iconEnumerator);
			this._afterBrakingSystem = new global::reelsengine.systems.AfterBrakingSystem(this._engine, this._internalConfig, this._iconEnumerator, this._entityCache);
			this._entityCacheMappingSystem = new global::reelsengine.systems.EntityCacheMappingSystem(this._engine, this._entityCache);
		}
		
		
		/// <summary>
		/// Gives the command system its braking and accelerating systems and subscribes this
		/// object's handlers to the systems' signals. Each Closure carries the same hash that
		/// __hx_invokeField dispatches on, so a signal ends up calling the named handler.
		/// </summary>
		public virtual void configureSystems()
		{
			this._commandSystem.set_brakingSystem(this._brakingSystem);
			this._commandSystem.set_acceleratingSystem(this._accelerationSystem);
			momo.signals.SignalBase1<int> this1 = this._afterBrakingSystem.reelStoped;
			this1.add(new global::haxe.lang.Closure(this, "onReelStoped", 309252442));
			momo.signals.SignalBase1<object> this2 = this._afterBrakingSystem.entityStoped;
			this2.add(new global::haxe.lang.Closure(this, "onEntityStoped", 1998139427));
			momo.signals.SignalBase1<int> this3 = this._accelerationSystem.reelAccelerated;
			this3.add(new global::haxe.lang.Closure(this, "onReelAccelerated", 836665806));
			momo.signals.SignalBase1<object> this4 = this._accelerationSystem.entityAccelerated;
			this4.add(new global::haxe.lang.Closure(this, "onEntityAccelerated", 245033573));
			momo.signals.SignalBase1<int> this5 = this._brakingSystem.directionChange;
			this5.add(new global::haxe.lang.Closure(this, "onReelDirectionChange", 448939382));
			// Orders run from 100 to 800 in steps of 100, with the cache mapping system last at
			// 1000. Command handling gets the lowest value.
			this._commandSystem.UpdateOrder = 100;
			this._accelerationSystem.UpdateOrder = 200;
			this._brakingCalculationSystem.UpdateOrder = 300;
			this._brakingSystem.UpdateOrder = 400;
			this._afterBrakingSystem.UpdateOrder = 500;
			this._movementSystemSystem.UpdateOrder = 600;
			this._portalSystem.UpdateOrder = 700;
			this._placmentSystem.UpdateOrder = 800;
			this._entityCacheMappingSystem.UpdateOrder = 1000;
		}
		
		
		/// <summary>
		/// Registers the systems in the same sequence as their increasing UpdateOrder values.
		/// </summary>
		public virtual void registerSystems()
		{
			this._commandSystem.Register();
			this._accelerationSystem.Register();
			this._brakingCalculationSystem.Register();
			this._brakingSystem.Register();
			this._afterBrakingSystem.Register();
			this._movementSystemSystem.Register();
			this._portalSystem.Register();
			this._placmentSystem.Register();
			this._entityCacheMappingSystem.Register();
		}
		
		
		public virtual global::reelsengine.InternalReelsConfig get_internalConfig()
		{
			return this._internalConfig;
		}
		
		
		public virtual global::reelsengine.IIconEnumerator get_iconEnumerator()
		{
			return this._iconEnumerator;
		}
		
		
		public virtual global::reelsengine.IReelsConfig get_reelConfig()
		{
			return this._config;
		}
		
		
		public virtual global::Evtero.Entities.Engine get_entitiesEngine()
		{
			return this._engine;
		}
		
		
		/// <summary>
		/// Frame duration scaled by the game's TimeScale. TimeScale 1 with 50 fps gives 20, and
		/// TimeScale 2 gives 40. The arithmetic is floating point, so an fps of 0 with a positive
		/// TimeScale gives infinity instead of throwing.
		/// </summary>
		public virtual double get_frameLength()
		{
			return ( ( ( ((global::Evtero.Components.GameComponent) (this._engine) ).Game.TimeScale * 1000f ) / this.get_internalConfig().get_fps() ) );
		}
		
		
		/// <summary>
		/// Within this class's code, each public signal is emitted only by the closure objects
		/// below, run through the command system.
		/// </summary>
		public global::momo.signals.SignalBase1<int> reelStoped;
		
		/// <summary>
		/// Fires when the stop mask becomes, or already is, empty after a reel stops.
		/// </summary>
		public global::momo.signals.SignalBase0 slotsStoped;
		
		public global::momo.signals.SignalBase1<int> reelAccelerated;
		
		/// <summary>
		/// Fires when the accelerate mask becomes, or already is, empty after a reel finishes
		/// accelerating.
		/// </summary>
		public global::momo.signals.SignalBase0 slotsAccelerated;
		
		public global::momo.signals.SignalBase1<object> entityAccelerated;
		
		public global::momo.signals.SignalBase1<object> entityStoped;
		
		/// <summary>
		/// Fires once per lineCount direction-change calls, counted across all reels.
		/// </summary>
		public global::momo.signals.SignalBase1<int> reelDirectionChange;
		
		public global::momo.signals.SignalBase1<int> reelStarting;
		
		/// <summary>
		/// Numeric setter for dynamic access. Only the three mask fields are handled, and the
		/// double is truncated by the int cast. Every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 633238786:
				{
					this._reelAccelerateMask = ((int) (value) );
					return value;
				}
				
				
				case 1365872103:
				{
					this._reelStopMask = ((int) (value) );
					return value;
				}
				
				
				case 1421138076:
				{
					this._directionChangeMask = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Assigns a field by name hash, casting to the declared type. A reference of the wrong
		/// type throws an InvalidCastException. Signal fields are converted to their int or object
		/// variant through SignalBase1.__hx_cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1655209181:
				{
					// Converted with the runtime's boolean conversion, not a direct cast, so any
					// dynamic value is accepted.
					this._configured = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1980261920:
				{
					this._entityCache = ((global::reelsengine.IEntityCache) (value) );
					return value;
				}
				
				
				case 1421138076:
				{
					this._directionChangeMask = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 633238786:
				{
					this._reelAccelerateMask = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1365872103:
				{
					this._reelStopMask = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 908199550:
				{
					this._internalConfig = ((global::reelsengine.InternalReelsConfig) (value) );
					return value;
				}
				
				
				case 910780513:
				{
					this._config = ((global::reelsengine.IReelsConfig) (value) );
					return value;
				}
				
				
				case 338260732:
				{
					this._iconEnumerator = ((global::reelsengine.IIconEnumerator) (value) );
					return value;
				}
				
				
				case 1794857313:
				{
					this._engine = ((global::Evtero.Entities.Engine) (value) );
					return value;
				}
				
				
				case 729209437:
				{
					this._entityCacheMappingSystem = ((global::reelsengine.systems.EntityCacheMappingSystem) (value) );
					return value;
				}
				
				
				case 1653984943:
				{
					this._brakingCalculationSystem = ((global::reelsengine.systems.BrakingCalculationSystem) (value) );
					return value;
				}
				
				
				case 1304892202:
				{
					this._placmentSystem = ((global::reelsengine.systems.SymbolPlacementSystem) (value) );
					return value;
				}
				
				
				case 466510234:
				{
					this._portalSystem = ((global::reelsengine.systems.PortalSystem) (value) );
					return value;
				}
				
				
				case 1390896364:
				{
					this._movementSystemSystem = ((global::reelsengine.systems.MovementSystem) (value) );
					return value;
				}
				
				
				case 97533806:
				{
					this._accelerationSystem = ((global::reelsengine.systems.AcceleratingSystem) (value) );
					return value;
				}
				
				
				case 1743943608:
				{
					this._brakingSystem = ((global::reelsengine.systems.BrakingSystem) (value) );
					return value;
				}
				
				
				case 817255386:
				{
					this._afterBrakingSystem = ((global::reelsengine.systems.AfterBrakingSystem) (value) );
					return value;
				}
				
				
				case 1596651227:
				{
					this._commandSystem = ((global::reelsengine.systems.CommandSystem) (value) );
					return value;
				}
				
				
				case 1445436210:
				{
					this._fpsCounter = ((FrameCounter) (value) );
					return value;
				}
				
				
				case 378959546:
				{
					this.reelStarting = ((global::momo.signals.SignalBase1<int>) (global::momo.signals.SignalBase1<object>.__hx_cast<int>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 869572437:
				{
					this.reelDirectionChange = ((global::momo.signals.SignalBase1<int>) (global::momo.signals.SignalBase1<object>.__hx_cast<int>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1294585956:
				{
					this.entityStoped = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1433976452:
				{
					this.entityAccelerated = ((global::momo.signals.SignalBase1<object>) (global::momo.signals.SignalBase1<object>.__hx_cast<object>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1827542578:
				{
					this.slotsAccelerated = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 1927856173:
				{
					this.reelAccelerated = ((global::momo.signals.SignalBase1<int>) (global::momo.signals.SignalBase1<object>.__hx_cast<int>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				case 1456445302:
				{
					this.slotsStoped = ((global::momo.signals.SignalBase0) (value) );
					return value;
				}
				
				
				case 975908699:
				{
					this.reelStoped = ((global::momo.signals.SignalBase1<int>) (global::momo.signals.SignalBase1<object>.__hx_cast<int>(((global::momo.signals.SignalBase1) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A method hash returns a new Closure bound to this instance on each read. A field hash
		/// returns the field's current value. A separate set of hashes returns getter results
		/// rather than closures.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1043404938:
				{
					return new global::haxe.lang.Closure(this, "get_frameLength", 1043404938);
				}
				
				
				case 529521068:
				{
					return new global::haxe.lang.Closure(this, "get_entitiesEngine", 529521068);
				}
				
				
				case 1756971397:
				{
					return new global::haxe.lang.Closure(this, "get_reelConfig", 1756971397);
				}
				
				
				case 1717766950:
				{
					return new global::haxe.lang.Closure(this, "get_iconEnumerator", 1717766950);
				}
				
				
				case 140222120:
				{
					return new global::haxe.lang.Closure(this, "get_internalConfig", 140222120);
				}
				
				
				case 1182129793:
				{
					return new global::haxe.lang.Closure(this, "registerSystems", 1182129793);
				}
				
				
				case 638210398:
				{
					return new global::haxe.lang.Closure(this, "configureSystems", 638210398);
				}
				
				
				case 2074366728:
				{
					return new global::haxe.lang.Closure(this, "createSystems", 2074366728);
				}
				
				
				case 1292983026:
				{
					return new global::haxe.lang.Closure(this, "calculateEntityPosition", 1292983026);
				}
				
				
				case 1403560519:
				{
					return new global::haxe.lang.Closure(this, "configureEntities", 1403560519);
				}
				
				
				case 2132513939:
				{
					return new global::haxe.lang.Closure(this, "initializeEntity", 2132513939);
				}
				
				
				case 747393969:
				{
					return new global::haxe.lang.Closure(this, "initializeEntities", 747393969);
				}
				
				
				case 1082513017:
				{
					return new global::haxe.lang.Closure(this, "onReelStarting", 1082513017);
				}
				
				
				case 1998139427:
				{
					return new global::haxe.lang.Closure(this, "onEntityStoped", 1998139427);
				}
				
				
				case 245033573:
				{
					return new global::haxe.lang.Closure(this, "onEntityAccelerated", 245033573);
				}
				
				
				case 836665806:
				{
					return new global::haxe.lang.Closure(this, "onReelAccelerated", 836665806);
				}
				
				
				case 448939382:
				{
					return new global::haxe.lang.Closure(this, "onReelDirectionChange", 448939382);
				}
				
				
				case 309252442:
				{
					return new global::haxe.lang.Closure(this, "onReelStoped", 309252442);
				}
				
				
				case 1302575662:
				{
					return new global::haxe.lang.Closure(this, "calculateVelocityInFrames", 1302575662);
				}
				
				
				case 1263508429:
				{
					return new global::haxe.lang.Closure(this, "initializeIconEnumerator", 1263508429);
				}
				
				
				case 1488878075:
				{
					return new global::haxe.lang.Closure(this, "createInternalConfig", 1488878075);
				}
				
				
				case 144550015:
				{
					return new global::haxe.lang.Closure(this, "Dispose", 144550015);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1281093634:
				{
					return new global::haxe.lang.Closure(this, "stop", 1281093634);
				}
				
				
				case 67859554:
				{
					return new global::haxe.lang.Closure(this, "start", 67859554);
				}
				
				
				case 1079769574:
				{
					return new global::haxe.lang.Closure(this, "configure", 1079769574);
				}
				
				
				case 1824207184:
				{
					return new global::haxe.lang.Closure(this, "initialize", 1824207184);
				}
				
				
				// Unlike the get_frameLength hash above, this one evaluates the getter and returns
				// the number itself.
				case 2102354163:
				{
					return this.get_frameLength();
				}
				
				
				case 1655209181:
				{
					return this._configured;
				}
				
				
				case 1980261920:
				{
					return this._entityCache;
				}
				
				
				case 1421138076:
				{
					return this._directionChangeMask;
				}
				
				
				case 633238786:
				{
					return this._reelAccelerateMask;
				}
				
				
				case 1365872103:
				{
					return this._reelStopMask;
				}
				
				
				case 908199550:
				{
					return this._internalConfig;
				}
				
				
				case 910780513:
				{
					return this._config;
				}
				
				
				case 338260732:
				{
					return this._iconEnumerator;
				}
				
				
				case 1794857313:
				{
					return this._engine;
				}
				
				
				case 729209437:
				{
					return this._entityCacheMappingSystem;
				}
				
				
				case 1653984943:
				{
					return this._brakingCalculationSystem;
				}
				
				
				case 1304892202:
				{
					return this._placmentSystem;
				}
				
				
				case 466510234:
				{
					return this._portalSystem;
				}
				
				
				case 1390896364:
				{
					return this._movementSystemSystem;
				}
				
				
				case 97533806:
				{
					return this._accelerationSystem;
				}
				
				
				case 1743943608:
				{
					return this._brakingSystem;
				}
				
				
				case 817255386:
				{
					return this._afterBrakingSystem;
				}
				
				
				case 1596651227:
				{
					return this._commandSystem;
				}
				
				
				case 1445436210:
				{
					return this._fpsCounter;
				}
				
				
				// These hashes call the getters, so each read reflects the current field values.
				case 66451683:
				{
					return this.get_entitiesEngine();
				}
				
				
				case 1925429564:
				{
					return this.get_reelConfig();
				}
				
				
				case 1254697565:
				{
					return this.get_iconEnumerator();
				}
				
				
				case 1824636383:
				{
					return this.get_internalConfig();
				}
				
				
				case 378959546:
				{
					return this.reelStarting;
				}
				
				
				case 869572437:
				{
					return this.reelDirectionChange;
				}
				
				
				case 1294585956:
				{
					return this.entityStoped;
				}
				
				
				case 1433976452:
				{
					return this.entityAccelerated;
				}
				
				
				case 1827542578:
				{
					return this.slotsAccelerated;
				}
				
				
				case 1927856173:
				{
					return this.reelAccelerated;
				}
				
				
				case 1456445302:
				{
					return this.slotsStoped;
				}
				
				
				case 975908699:
				{
					return this.reelStoped;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read path. It returns the frame length and the three masks widened to double,
		/// and defers anything else to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 2102354163:
				{
					return this.get_frameLength();
				}
				
				
				case 1421138076:
				{
					return ((double) (this._directionChangeMask) );
				}
				
				
				case 633238786:
				{
					return ((double) (this._reelAccelerateMask) );
				}
				
				
				case 1365872103:
				{
					return ((double) (this._reelStopMask) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, with arguments unpacked from dynargs. Integer arguments go
		/// through Runtime.toInt, while the stop method's winTapes is passed through unconverted.
		/// Methods that return a value return it directly; void ones break out, and the final line
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 1043404938:
				{
					return this.get_frameLength();
				}
				
				
				case 529521068:
				{
					return this.get_entitiesEngine();
				}
				
				
				case 1756971397:
				{
					return this.get_reelConfig();
				}
				
				
				case 1717766950:
				{
					return this.get_iconEnumerator();
				}
				
				
				case 140222120:
				{
					return this.get_internalConfig();
				}
				
				
				case 1182129793:
				{
					this.registerSystems();
					break;
				}
				
				
				case 638210398:
				{
					this.configureSystems();
					break;
				}
				
				
				case 2074366728:
				{
					this.createSystems();
					break;
				}
				
				
				case 1292983026:
				{
					return this.calculateEntityPosition(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 1403560519:
				{
					this.configureEntities();
					break;
				}
				
				
				case 2132513939:
				{
					// Arguments keep the positions of initializeEntity's parameters: the entity,
					// the reel, then the third and fourth ints.
					this.initializeEntity(((global::Evtero.Entities.Entity) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ));
					break;
				}
				
				
				case 747393969:
				{
					this.initializeEntities();
					break;
				}
				
				
				case 1082513017:
				{
					this.onReelStarting(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1998139427:
				{
					this.onEntityStoped(((global::Evtero.Entities.Entity) (dynargs[0]) ));
					break;
				}
				
				
				case 245033573:
				{
					this.onEntityAccelerated(((global::Evtero.Entities.Entity) (dynargs[0]) ));
					break;
				}
				
				
				case 836665806:
				{
					this.onReelAccelerated(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 448939382:
				{
					this.onReelDirectionChange(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 309252442:
				{
					this.onReelStoped(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 1302575662:
				{
					return this.calculateVelocityInFrames(((global::Evtero.Vector2D) (dynargs[0]) ));
				}
				
				
				case 1263508429:
				{
					this.initializeIconEnumerator();
					break;
				}
				
				
				case 1488878075:
				{
					return this.createInternalConfig(((global::reelsengine.IReelsConfig) (dynargs[0]) ));
				}
				
				
				case 144550015:
				{
					this.Dispose();
					break;
				}
				
				
				case 117802505:
				{
					this.update(((global::Evtero.GameTime) (dynargs[0]) ));
					break;
				}
				
				
				case 1281093634:
				{
					this.stop(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), dynargs[1]);
					break;
				}
				
				
				case 67859554:
				{
					this.start(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::Evtero.Vector2D) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
					break;
				}
				
				
				case 1079769574:
				{
					this.configure();
					break;
				}
				
				
				case 1824207184:
				{
					this.initialize();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void cases, so a dynamic caller gets null from them.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists field and property names for reflection. This class's names come first, and the
		/// final call appends the base class's names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("frameLength");
			baseArr.push("_configured");
			baseArr.push("_entityCache");
			baseArr.push("_directionChangeMask");
			baseArr.push("_reelAccelerateMask");
			baseArr.push("_reelStopMask");
			baseArr.push("_internalConfig");
			baseArr.push("_config");
			baseArr.push("_iconEnumerator");
			baseArr.push("_engine");
			baseArr.push("_entityCacheMappingSystem");
			baseArr.push("_brakingCalculationSystem");
			baseArr.push("_placmentSystem");
			baseArr.push("_portalSystem");
			baseArr.push("_movementSystemSystem");
			baseArr.push("_accelerationSystem");
			baseArr.push("_brakingSystem");
			baseArr.push("_afterBrakingSystem");
			baseArr.push("_commandSystem");
			baseArr.push("_fpsCounter");
			baseArr.push("updateOrder");
			baseArr.push("active");
			baseArr.push("entityCache");
			baseArr.push("entitiesEngine");
			baseArr.push("reelConfig");
			baseArr.push("iconEnumerator");
			baseArr.push("internalConfig");
			baseArr.push("reelStarting");
			baseArr.push("reelDirectionChange");
			baseArr.push("entityStoped");
			baseArr.push("entityAccelerated");
			baseArr.push("slotsAccelerated");
			baseArr.push("reelAccelerated");
			baseArr.push("slotsStoped");
			baseArr.push("reelStoped");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
	#region Closure Fields
	#region Closure ReelEngineBase_onReelStoped_181__Fun
	/// <summary>
	/// Captures a reel index and the engine. When invoked with no arguments it emits reelStoped for
	/// that reel; onReelStoped hands it to the command system.
	/// </summary>
	public class ReelEngineBase_onReelStoped_181__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onReelStoped_181__Fun(int reel, global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this.reel = reel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.reelStoped.emit(this.reel);
			return default(object);
		}
		
		
		public int reel;
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onReelStoped_185__Fun
	/// <summary>
	/// Captures only the engine and emits slotsStoped. onReelStoped creates it when the stop mask
	/// is zero.
	/// </summary>
	public class ReelEngineBase_onReelStoped_185__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onReelStoped_185__Fun(global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.slotsStoped.emit();
			return default(object);
		}
		
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onReelDirectionChange_195__Fun
	/// <summary>
	/// Emits reelDirectionChange for the reel that completed the count in onReelDirectionChange.
	/// </summary>
	public class ReelEngineBase_onReelDirectionChange_195__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onReelDirectionChange_195__Fun(int reel, global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this.reel = reel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.reelDirectionChange.emit(this.reel);
			return default(object);
		}
		
		
		public int reel;
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onReelAccelerated_203__Fun
	/// <summary>
	/// Emits reelAccelerated for the captured reel. onReelAccelerated creates it on each call.
	/// </summary>
	public class ReelEngineBase_onReelAccelerated_203__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onReelAccelerated_203__Fun(int reel, global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this.reel = reel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.reelAccelerated.emit(this.reel);
			return default(object);
		}
		
		
		public int reel;
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onReelAccelerated_207__Fun
	/// <summary>
	/// Emits slotsAccelerated. onReelAccelerated creates it when the accelerate mask is zero.
	/// </summary>
	public class ReelEngineBase_onReelAccelerated_207__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onReelAccelerated_207__Fun(global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.slotsAccelerated.emit();
			return default(object);
		}
		
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onEntityAccelerated_214__Fun
	/// <summary>
	/// Holds the accelerated entity and emits it on entityAccelerated when invoked.
	/// </summary>
	public class ReelEngineBase_onEntityAccelerated_214__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onEntityAccelerated_214__Fun(global::Evtero.Entities.Entity entity, global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this.entity = entity;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.entityAccelerated.emit(this.entity);
			return default(object);
		}
		
		
		public global::Evtero.Entities.Entity entity;
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onEntityStoped_220__Fun
	/// <summary>
	/// Holds the stopped entity and emits it on entityStoped when invoked.
	/// </summary>
	public class ReelEngineBase_onEntityStoped_220__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onEntityStoped_220__Fun(global::Evtero.Entities.Entity entity, global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this.entity = entity;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.entityStoped.emit(this.entity);
			return default(object);
		}
		
		
		public global::Evtero.Entities.Entity entity;
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	
	#region Closure ReelEngineBase_onReelStarting_226__Fun
	/// <summary>
	/// Emits reelStarting for the captured reel. onReelStarting creates it for every start.
	/// </summary>
	public class ReelEngineBase_onReelStarting_226__Fun : global::haxe.lang.Function
	{
		public ReelEngineBase_onReelStarting_226__Fun(int reel, global::reelsengine.ReelEngineBase _gthis) : base(0, 0)
		{
			this.reel = reel;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			this._gthis.reelStarting.emit(this.reel);
			return default(object);
		}
		
		
		public int reel;
		
		public global::reelsengine.ReelEngineBase _gthis;
		
	}
	
	
	#endregion
	
	#endregion
	
}
