namespace lorvinor.gametable
{
	/// <summary>
	/// A feature shown at the table, registered with the table model.
	/// </summary>
	public interface IFeatureModel : global::haxe.lang.IHxObject
	{
	}
}
