/*
 * Base for the reel systems. The constructor looks up each component's index in the engine once,
 * by name, and derived systems read and write entity components through those indices. getReels
 * and getReelEntities rebuild their lists from the engine's entities on every call, with no
 * caching. setOnReel and getLowestEnumeration work on such lists.
 */
namespace reelsengine.systems
{
	/// <summary>
	/// What the reel systems share: the component slots they read and write, and the engine's
	/// entities grouped by reel (in the order the engine holds them).
	/// </summary>
	public class ReelSystemBase : global::Evtero.Entities.EntitySystem
	{
		public ReelSystemBase(global::Evtero.Entities.Engine engine) : base(engine)
		{
			// All indices come from the engine passed in here, so they match only that engine's
			// entities.
			this._position = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.POSITION);
			this._enumerationIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.ENUMERATION_INDEX);
			this._reelIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.REEL_INDEX);
			this._lineIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.LINE_INDEX);
			this._drawableIndex = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.DRAWABLE_INDEX);
			this._visible = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.VISIBLE);
			this._velocity = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.VELOCITY);
			this._motion = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.MOTION);
			this._stopRequested = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.STOP_REQUESTED);
			this._brakingRun = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.BRAKING_RUN);
			this._brakingDistance = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.BRAKING_DISTANCE);
			this._brakingCurve = engine.GetComponentIndex(global::reelsengine.components.ComponentNames.BRAKING_CURVE);
		}
		
		
		public global::Evtero.Entities.Index _position;
		
		public global::Evtero.Entities.Index _enumerationIndex;
		
		public global::Evtero.Entities.Index _reelIndex;
		
		public global::Evtero.Entities.Index _lineIndex;
		
		public global::Evtero.Entities.Index _drawableIndex;
		
		public global::Evtero.Entities.Index _visible;
		
		public global::Evtero.Entities.Index _velocity;
		
		public global::Evtero.Entities.Index _motion;
		
		public global::Evtero.Entities.Index _stopRequested;
		
		public global::Evtero.Entities.Index _brakingRun;
		
		public global::Evtero.Entities.Index _brakingDistance;
		
		public global::Evtero.Entities.Index _brakingCurve;
		
		/// <summary>
		/// Entities grouped by reel index: element n holds reel n's entities.
		/// </summary>
		public virtual global::Array<object> getReels()
		{
			// Filled by reel index as reels are met. If the only reels present are 0 and 2,
			// element 1 stays null and callers must skip it.
			global::Array<object> reels = new global::Array<object>(new object[]{});
			foreach (global::Evtero.Entities.Entity entity in this.Engine.Entities)
			{
				// The reel index is used directly as the array position.
				int reel = entity.Get<int>(this._reelIndex);
				if (( reels[reel] == null ))
				{
					reels[reel] = new global::Array<object>(new object[]{});
				}
				
				((global::Array<object>) (reels[reel]) ).push(entity);
			}
			
			return reels;
		}
		
		
		/// <summary>
		/// One reel's entities in engine order; a reel with no entities gives an empty list.
		/// </summary>
		public virtual global::Array<object> getReelEntities(int reel)
		{
			global::Array<object> entities = new global::Array<object>(new object[]{});
			foreach (global::Evtero.Entities.Entity entity in this.Engine.Entities)
			{
				if (( entity.Get<int>(this._reelIndex) == reel ))
				{
					entities.push(entity);
				}
				
			}
			
			return entities;
		}
		
		
		/// <summary>
		/// Sets one component to the same value on every entity of a reel.
		/// </summary>
		public virtual void setOnReel<T>(global::Array<object> entities, global::Evtero.Entities.Index index, T @value)
		{
			int _g = 0;
			while (( _g < entities.length ))
			{
				global::Evtero.Entities.Entity entity = ((global::Evtero.Entities.Entity) (entities[_g]) );
				++_g;
				entity.Set<T>(index, @value);
			}
			
		}
		
		
		/// <summary>
		/// The lowest enumeration index on the reel, read as signed: the one given last.
		/// </summary>
		public virtual int getLowestEnumeration(global::Array<object> entities)
		{
			// An empty list returns int.MaxValue.
			int lowest = int.MaxValue;
			int _g = 0;
			while (( _g < entities.length ))
			{
				global::Evtero.Entities.Entity entity = ((global::Evtero.Entities.Entity) (entities[_g]) );
				++_g;
				// Example: indices 7, 3 and 5 give 3.
				lowest = global::System.Math.Min(lowest, ((int) (entity.Get<uint>(this._enumerationIndex)) ));
			}
			
			return lowest;
		}
	}
}
