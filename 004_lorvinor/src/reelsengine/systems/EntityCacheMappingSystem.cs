namespace reelsengine.systems
{
	/// <summary>
	/// Keeps the entity cache's line lookup on the line each entity is at now. Only entities whose
	/// line changed since the last mapping are stored again; clearReferences forgets what was
	/// mapped, so the next frame stores every entity.
	/// </summary>
	public class EntityCacheMappingSystem : global::reelsengine.systems.ReelSystemBase
	{
		public EntityCacheMappingSystem(global::Evtero.Entities.Engine engine, global::reelsengine.IEntityCache entityCache) : base(engine)
		{
			this._entityCache = entityCache;
			this._references = new global::System.Collections.Generic.Dictionary<global::Evtero.Entities.Entity, int>();
		}
		
		
		public global::reelsengine.IEntityCache _entityCache;
		
		/// <summary>
		/// The line each entity was last stored at.
		/// </summary>
		public global::System.Collections.Generic.Dictionary<global::Evtero.Entities.Entity, int> _references;
		
		public virtual void clearReferences()
		{
			this._references.Clear();
		}
		
		
		public override void Update(global::Evtero.GameTime time)
		{
			foreach (global::Evtero.Entities.Entity entity in this.Engine.Entities)
			{
				int line = entity.Get<int>(this._lineIndex);
				int mapped = 0;
				if (( ! (this._references.TryGetValue(entity, out mapped)) || ( mapped != line ) ))
				{
					this._references[entity] = line;
					this._entityCache.__set(entity.Get<int>(this._reelIndex), line, entity);
				}
				
			}
			
		}
	}
}
