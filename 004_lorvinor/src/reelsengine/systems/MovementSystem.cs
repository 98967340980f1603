/*
 * Integrates positions for all engine entities, not only those of a single reel.
 */
namespace reelsengine.systems
{
	/// <summary>
	/// Moves every entity by its velocity once a frame.
	/// </summary>
	public class MovementSystem : global::reelsengine.systems.ReelSystemBase
	{
		public MovementSystem(global::Evtero.Entities.Engine engine) : base(engine)
		{
		}
		
		
		public override void Update(global::Evtero.GameTime time)
		{
			// The frame time is not used, so velocity is a distance per frame: (0, 12) moves an
			// entity 12 units along Y on each Update.
			foreach (global::Evtero.Entities.Entity entity in this.Engine.Entities)
			{
				entity.Set<global::Evtero.Vector2D>(this._position, global::Evtero.Vector2D.Add(entity.Get<global::Evtero.Vector2D>(this._position), entity.Get<global::Evtero.Vector2D>(this._velocity)));
			}
			
		}
	}
}
