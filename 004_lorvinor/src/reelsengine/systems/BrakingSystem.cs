namespace reelsengine.systems
{
	/// <summary>
	/// Moves a braking reel on its plan: at full speed for the run the calculation left, then along
	/// the stop curve. The last move is whatever distance is left, so the reel ends exactly on its
	/// line. When the curve turns the reel backwards, each of its entities reports the change of
	/// direction once.
	/// </summary>
	public class BrakingSystem : global::reelsengine.systems.ReelSystemBase
	{
		public BrakingSystem(global::Evtero.Entities.Engine engine) : base(engine)
		{
			this._reversed = new global::Array<bool>(new bool[]{});
			this.directionChange = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
		}
		
		
		public global::Array<bool> _reversed;
		
		public global::momo.signals.SignalBase1<int> directionChange;
		
		/// <summary>
		/// The stop is taken up by the braking calculation once the reel spins at full speed.
		/// </summary>
		public virtual void requestStop(int reelIndex)
		{
			this.setOnReel<bool>(this.getReelEntities(reelIndex), this._stopRequested, true);
			this._reversed[reelIndex] = false;
		}
		
		
		public override void Update(global::Evtero.GameTime time)
		{
			global::Array<object> reels = this.getReels();
			int reelIndex = 0;
			while (( reelIndex < reels.length ))
			{
				global::Array<object> entities = ((global::Array<object>) (reels[reelIndex]) );
				int reel = reelIndex++;
				if (( ( entities == null ) || ( ((global::Evtero.Entities.Entity) (entities[0]) ).Get<int>(this._motion) != global::reelsengine.components.ComponentNames.MOTION_BRAKING ) ))
				{
					continue;
				}
				
				global::Evtero.Entities.Entity first = ((global::Evtero.Entities.Entity) (entities[0]) );
				global::reelsengine.components.VelocityInterpolation curve = ((global::reelsengine.components.VelocityInterpolation) (first.Get<object>(this._brakingCurve)) );
				double run = first.Get<double>(this._brakingRun);
				double distance = first.Get<double>(this._brakingDistance);
				double move = 0.0;
				if (( run > 0 ))
				{
					move = global::System.Math.Min(run, ((double) (curve._from.Y) ));
					this.setOnReel<double>(entities, this._brakingRun, ( run - move ));
				}
				else
				{
					curve.step(1.0);
					move = ((double) (curve.get_value().Y) );
					if (curve.get_isDone())
					{
						move = distance;
						this.setOnReel<int>(entities, this._motion, global::reelsengine.components.ComponentNames.MOTION_BRAKED);
					}
					
				}
				
				this.setOnReel<double>(entities, this._brakingDistance, ( distance - move ));
				this.setOnReel<global::Evtero.Vector2D>(entities, this._velocity, new global::Evtero.Vector2D(0.0, move));
				if (( ( move < 0 ) && ! (this._reversed[reel]) ))
				{
					this._reversed[reel] = true;
					int _g = 0;
					while (( _g < entities.length ))
					{
						++_g;
						this.directionChange.emit(reel);
					}
					
				}
				
			}
			
		}
	}
}
