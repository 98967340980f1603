namespace reelsengine.systems
{
	/// <summary>
	/// Keeps each entity's line (its row, by position), whether it shows in the visible lines, and
	/// its drawable: an entity that came round gets the icon the enumerator gives for its
	/// enumeration index, in the order the entities came round.
	/// </summary>
	public class SymbolPlacementSystem : global::reelsengine.systems.ReelSystemBase
	{
		public SymbolPlacementSystem(global::Evtero.Entities.Engine engine, global::reelsengine.IIconEnumerator iconEnumerator, global::reelsengine.InternalReelsConfig config) : base(engine)
		{
			this._iconEnumerator = iconEnumerator;
			this._config = config;
		}
		
		
		public global::reelsengine.IIconEnumerator _iconEnumerator;
		
		public global::reelsengine.InternalReelsConfig _config;
		
		public override void Update(global::Evtero.GameTime time)
		{
			double symbolHeight = ((double) (this._config.get_symbolSize().Y) );
			double visibleHeight = ( this._config._config.get_lineCount() * symbolHeight );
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
				
				global::Array<object> placing = new global::Array<object>(new object[]{});
				int _g = 0;
				while (( _g < entities.length ))
				{
					global::Evtero.Entities.Entity entity = ((global::Evtero.Entities.Entity) (entities[_g]) );
					++_g;
					double y = ((double) (entity.Get<global::Evtero.Vector2D>(this._position).Y) );
					entity.Set<int>(this._lineIndex, ((int) (global::System.Math.Round(( y / symbolHeight ))) ));
					entity.Set<bool>(this._visible, ( ( ( y + symbolHeight ) > 0 ) && ( y < visibleHeight ) ));
					if (( entity.Get<int>(this._drawableIndex) == -1 ))
					{
						placing.push(entity);
					}
					
				}
				
				// The highest index came round first.
				placing.sort(new global::reelsengine.systems.SymbolPlacementSystem_Update_55__Fun(this));
				int _g1 = 0;
				while (( _g1 < placing.length ))
				{
					global::Evtero.Entities.Entity entity1 = ((global::Evtero.Entities.Entity) (placing[_g1]) );
					++_g1;
					entity1.Set<int>(this._drawableIndex, this._iconEnumerator.getNext(reel, entity1.Get<uint>(this._enumerationIndex)));
				}
				
			}
			
		}
	}
}
