namespace reelsengine.systems
{
	/// <summary>
	/// Keeps each reel a closed loop: an entity that moves past the bottom of the reel comes back
	/// in at the top, one whole turn (entity count times the symbol height) higher. It then stands
	/// for the next symbol: it gets the enumeration index below the reel's lowest, and no drawable
	/// until the placement system asks the icon enumerator for one. Entities are taken furthest
	/// past the bottom first, the order they crossed it in.
	/// </summary>
	public class PortalSystem : global::reelsengine.systems.ReelSystemBase
	{
		public PortalSystem(global::Evtero.Entities.Engine engine, global::reelsengine.InternalReelsConfig config) : base(engine)
		{
			this._config = config;
		}
		
		
		public global::reelsengine.InternalReelsConfig _config;
		
		public override void Update(global::Evtero.GameTime time)
		{
			double symbolHeight = ((double) (this._config.get_symbolSize().Y) );
			// Rows run from the top of the reel down to the last visible line; the bottom is where
			// the row after that would start.
			double bottom = ( this._config._config.get_lineCount() * symbolHeight );
			global::Array<object> reels = this.getReels();
			int reelIndex = 0;
			while (( reelIndex < reels.length ))
			{
				global::Array<object> entities = ((global::Array<object>) (reels[reelIndex]) );
				++reelIndex;
				if (( entities == null ))
				{
					continue;
				}
				
				double turn = ( entities.length * symbolHeight );
				while (true)
				{
					global::Evtero.Entities.Entity lowest = null;
					int _g = 0;
					while (( _g < entities.length ))
					{
						global::Evtero.Entities.Entity entity = ((global::Evtero.Entities.Entity) (entities[_g]) );
						++_g;
						double y = ((double) (entity.Get<global::Evtero.Vector2D>(this._position).Y) );
						if (( ( y >= ( bottom - 0.01 ) ) && ( ( lowest == null ) || ( y > lowest.Get<global::Evtero.Vector2D>(this._position).Y ) ) ))
						{
							lowest = entity;
						}
						
					}
					
					if (( lowest == null ))
					{
						break;
					}
					
					global::Evtero.Vector2D position = lowest.Get<global::Evtero.Vector2D>(this._position);
					lowest.Set<global::Evtero.Vector2D>(this._position, new global::Evtero.Vector2D(((double) (position.X) ), ( ((double) (position.Y) ) - turn )));
					lowest.Set<uint>(this._enumerationIndex, ((uint) (( this.getLowestEnumeration(entities) - 1 )) ));
					lowest.Set<int>(this._drawableIndex, -1);
				}
				
			}
			
		}
	}
}
