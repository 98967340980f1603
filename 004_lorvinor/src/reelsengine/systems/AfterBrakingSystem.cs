/*
 * Reads the reels grouped by ReelSystemBase and finishes any reel whose motion is braked. It
 * writes each entity's row, velocity and motion, and stores the entity in the entity cache by reel
 * and line. The cached lines then feed the icon enumerator. Because the reel is marked stopped,
 * later frames skip it, so the signals fire once per stop.
 */
namespace reelsengine.systems
{
	/// <summary>
	/// Stops a reel the frame after its last braking move: its entities are set exactly on their
	/// rows and stand still, the icon enumerator learns which enumeration index each visible line
	/// now shows, and each entity is reported stopped, then the reel.
	/// </summary>
	public class AfterBrakingSystem : global::reelsengine.systems.ReelSystemBase
	{
		public AfterBrakingSystem(global::Evtero.Entities.Engine engine, global::reelsengine.InternalReelsConfig config, global::reelsengine.IIconEnumerator iconEnumerator, global::reelsengine.IEntityCache entityCache) : base(engine)
		{
			this._config = config;
			this._iconEnumerator = iconEnumerator;
			this._entityCache = entityCache;
			this.reelStoped = global::momo.signals._Signal1.Signal1_Impl_._new<int>();
			this.entityStoped = global::momo.signals._Signal1.Signal1_Impl_._new<object>();
		}
		
		
		public global::reelsengine.InternalReelsConfig _config;
		
		public global::reelsengine.IIconEnumerator _iconEnumerator;
		
		public global::reelsengine.IEntityCache _entityCache;
		
		public global::momo.signals.SignalBase1<int> reelStoped;
		
		public global::momo.signals.SignalBase1<object> entityStoped;
		
		public override void Update(global::Evtero.GameTime time)
		{
			global::Array<object> reels = this.getReels();
			int reelIndex = 0;
			while (( reelIndex < reels.length ))
			{
				global::Array<object> entities = ((global::Array<object>) (reels[reelIndex]) );
				int reel = reelIndex++;
				// Only the first entity's motion is checked. Reels absent from getReels are null
				// here and are skipped.
				if (( ( entities == null ) || ( ((global::Evtero.Entities.Entity) (entities[0]) ).Get<int>(this._motion) != global::reelsengine.components.ComponentNames.MOTION_BRAKED ) ))
				{
					continue;
				}
				
				double symbolHeight = ((double) (this._config.get_symbolSize().Y) );
				{
					int _g = 0;
					while (( _g < entities.length ))
					{
						global::Evtero.Entities.Entity entity = ((global::Evtero.Entities.Entity) (entities[_g]) );
						++_g;
						global::Evtero.Vector2D position = entity.Get<global::Evtero.Vector2D>(this._position);
						int line = ((int) (global::System.Math.Round(( ((double) (position.Y) ) / symbolHeight ))) );
						entity.Set<global::Evtero.Vector2D>(this._position, new global::Evtero.Vector2D(((double) (position.X) ), ( line * symbolHeight )));
						entity.Set<int>(this._lineIndex, line);
						entity.Set<global::Evtero.Vector2D>(this._velocity, global::Evtero.Vector2D.Zero);
						entity.Set<int>(this._motion, global::reelsengine.components.ComponentNames.MOTION_STOPPED);
						// The cache must be filled before the line loop below reads from it.
						this._entityCache.__set(reel, line, entity);
					}
					
				}
				
				{
					int line1 = 0;
					// Only the configured visible lines are reported; a line with no cached entity
					// is left out.
					int _g1 = this._config._config.get_lineCount();
					while (( line1 < _g1 ))
					{
						int line2 = line1++;
						global::Evtero.Entities.Entity shown = this._entityCache.__get_2(reel, line2);
						if (( shown != null ))
						{
							this._iconEnumerator.setMappedWinIndex(reel, line2, shown.Get<uint>(this._enumerationIndex));
						}
						
					}
					
				}
				
				{
					int _g2 = 0;
					while (( _g2 < entities.length ))
					{
						object entity1 = entities[_g2];
						++_g2;
						// Entities are reported before the reel, so reelStoped listeners see every
						// entity already stopped.
						this.entityStoped.emit(entity1);
					}
					
				}
				
				this.reelStoped.emit(reel);
			}
			
		}
	}
}
