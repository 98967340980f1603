namespace reelsengine._ReelEngineBase
{
	/// <summary>
	/// Orders entities by their enumeration index, read through the given component index, as
	/// unsigned values.
	/// </summary>
	public class EntityEnumerationComparer : global::haxe.lang.HxObject
	{
		public EntityEnumerationComparer(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public EntityEnumerationComparer(global::Evtero.Entities.Index enumerationIndex)
		{
			this._enumerationIndex = enumerationIndex;
		}
		
		
		public global::Evtero.Entities.Index _enumerationIndex;
		
		public virtual int compare(global::Evtero.Entities.Entity a, global::Evtero.Entities.Entity b)
		{
			return a.Get<uint>(this._enumerationIndex).CompareTo(b.Get<uint>(this._enumerationIndex));
		}
	}
}
