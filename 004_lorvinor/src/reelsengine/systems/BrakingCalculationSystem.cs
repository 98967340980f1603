namespace reelsengine.systems
{
	/// <summary>
	/// Plans the stop of a reel that spins at full speed with a stop asked for. The reel is to end
	/// with its rows on the grid after travelling at least one whole turn of its entities, so that
	/// every row shows a symbol given after the stop was asked for. The distance the stop curve
	/// covers is measured frame by frame; what is missing is run at full speed first. Each
	/// visible line is then tied to the enumeration index of the entity that will end on it, so
	/// the icon enumerator hands that entity the line's win symbol when it comes round.
	/// </summary>
	public class BrakingCalculationSystem : global::reelsengine.systems.ReelSystemBase
	{
		/// <summary>
		/// How long the stop curve takes, in seconds of frames at the configured rate.
		/// </summary>
		public static double BRAKING_TIME = 0.5;
		
		public BrakingCalculationSystem(global::Evtero.Entities.Engine engine, global::reelsengine.IReelsConfig reelsConfig, global::reelsengine.InternalReelsConfig config, global::reelsengine.IIconEnumerator iconEnumerator) : base(engine)
		{
			this._reelsConfig = reelsConfig;
			this._config = config;
			this._iconEnumerator = iconEnumerator;
			this._integrationHelper = new global::reelsengine.IntegrationHelper();
		}
		
		
		public global::reelsengine.IReelsConfig _reelsConfig;
		
		public global::reelsengine.InternalReelsConfig _config;
		
		public global::reelsengine.IIconEnumerator _iconEnumerator;
		
		public global::reelsengine.IntegrationHelper _integrationHelper;
		
		public override void Update(global::Evtero.GameTime time)
		{
			global::Array<object> reels = this.getReels();
			int reelIndex = 0;
			while (( reelIndex < reels.length ))
			{
				global::Array<object> entities = ((global::Array<object>) (reels[reelIndex]) );
				int reel = reelIndex++;
				if (( entities == null ))
				{
					continue;
				}
				
				global::Evtero.Entities.Entity first = ((global::Evtero.Entities.Entity) (entities[0]) );
				if (( ( first.Get<int>(this._motion) == global::reelsengine.components.ComponentNames.MOTION_SPINNING ) && first.Get<bool>(this._stopRequested) ))
				{
					this.planStop(reel, entities);
				}
				
			}
			
		}
		
		
		public virtual void planStop(int reel, global::Array<object> entities)
		{
			global::Evtero.Entities.Entity first = ((global::Evtero.Entities.Entity) (entities[0]) );
			double symbolHeight = ((double) (this._config.get_symbolSize().Y) );
			int entityCount = entities.length;
			int visibleLines = this._reelsConfig.get_lineCount();
			double top = ( ( visibleLines - entityCount ) * symbolHeight );
			// How far the rows are past the grid; moving that much less than whole rows lands them
			// on it.
			double past = ( ( ( ( ((double) (first.Get<global::Evtero.Vector2D>(this._position).Y) ) - top ) % symbolHeight ) + symbolHeight ) % symbolHeight );
			if (( ( symbolHeight - past ) < 0.001 ))
			{
				past = 0.0;
			}
			
			global::Evtero.Vector2D velocity = first.Get<global::Evtero.Vector2D>(this._velocity);
			global::reelsengine.components.VelocityInterpolation curve = new global::reelsengine.components.VelocityInterpolation(velocity, global::Evtero.Vector2D.Zero, ( this._config.get_fps() * global::reelsengine.systems.BrakingCalculationSystem.BRAKING_TIME ), this._config.getStopEasing(reel));
			double curveDistance = this._integrationHelper.integrate(curve.clone(), 1.0);
			int rows = global::System.Math.Max(entityCount, ((int) (global::System.Math.Ceiling(( ( curveDistance + past ) / symbolHeight ))) ));
			double distance = ( ( rows * symbolHeight ) - past );
			this.setOnReel<double>(entities, this._brakingRun, ( distance - curveDistance ));
			this.setOnReel<double>(entities, this._brakingDistance, distance);
			this.setOnReel<object>(entities, this._brakingCurve, curve);
			this.setOnReel<bool>(entities, this._stopRequested, false);
			this.setOnReel<int>(entities, this._motion, global::reelsengine.components.ComponentNames.MOTION_BRAKING);
			// The j-th entity to come round gets the index below the lowest by j, and comes round
			// j rows before the end: the one ending at row f (0 at the top) is the (rows - f)-th.
			int lowest = this.getLowestEnumeration(entities);
			int line = 0;
			while (( line < visibleLines ))
			{
				int row = ( line + ( entityCount - visibleLines ) );
				this._iconEnumerator.setMappedWinIndex(reel, line, ((uint) (( lowest - ( rows - row ) )) ));
				++line;
			}
			
		}
	}
}
