namespace reelsengine.systems
{
	/// <summary>
	/// Brings a started reel from its current velocity to the one asked for along the reel's start
	/// curve, one step a frame. When the curve ends the reel spins at that velocity: each entity is
	/// reported, then the reel.
	/// </summary>
	public class AcceleratingSystem : global::reelsengine.systems.ReelSystemBase
	{
		public AcceleratingSystem(global::Evtero.Entities.Engine engine, global::reelsengine.InternalReelsConfig config) : base(engine)
		{
			this._config = config;
			this._curves = new global::Array<object>(new object[]{});
			this.reelAccelerated = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
			this.entityAccelerated = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		
		
		public global::reelsengine.InternalReelsConfig _config;
		
		/// <summary>
		/// The start curve of each accelerating reel, by reel index.
		/// </summary>
		public global::Array<object> _curves;
		
		public global::momo.signals.SignalBase1<int> reelAccelerated;
		
		public global::momo.signals.SignalBase1<object> entityAccelerated;
		
		/// <summary>
		/// A reel that is braking or has a stop pending starts over: the stop is dropped.
		/// </summary>
		public virtual void start(int reelIndex, global::Evtero.Vector2D velocity, double frames)
		{
			global::Array<object> entities = this.getReelEntities(reelIndex);
			if (( entities.length == 0 ))
			{
				return;
			}
			
			global::Evtero.Vector2D current = ((global::Evtero.Entities.Entity) (entities[0]) ).Get<global::Evtero.Vector2D>(this._velocity);
			this._curves[reelIndex] = new global::reelsengine.components.VelocityInterpolation(current, velocity, frames, this._config.getStartEasing(reelIndex));
			this.setOnReel<int>(entities, this._motion, global::reelsengine.components.ComponentNames.MOTION_ACCELERATING);
			this.setOnReel<bool>(entities, this._stopRequested, false);
		}
		
		
		public override void Update(global::Evtero.GameTime time)
		{
			int reel = 0;
			while (( reel < this._curves.length ))
			{
				global::reelsengine.components.VelocityInterpolation curve = ((global::reelsengine.components.VelocityInterpolation) (this._curves[reel]) );
				int reelIndex = reel++;
				if (( curve == null ))
				{
					continue;
				}
				
				global::Array<object> entities = this.getReelEntities(reelIndex);
				if (( ((global::Evtero.Entities.Entity) (entities[0]) ).Get<int>(this._motion) != global::reelsengine.components.ComponentNames.MOTION_ACCELERATING ))
				{
					this._curves[reelIndex] = null;
					continue;
				}
				
				curve.step(1.0);
				this.setOnReel<global::Evtero.Vector2D>(entities, this._velocity, curve.get_value());
				if (curve.get_isDone())
				{
					this._curves[reelIndex] = null;
					this.setOnReel<int>(entities, this._motion, global::reelsengine.components.ComponentNames.MOTION_SPINNING);
					int _g = 0;
					while (( _g < entities.length ))
					{
						object entity = entities[_g];
						++_g;
						this.entityAccelerated.emit(entity);
					}
					
					this.reelAccelerated.emit(reelIndex);
				}
				
			}
			
		}
	}
}
