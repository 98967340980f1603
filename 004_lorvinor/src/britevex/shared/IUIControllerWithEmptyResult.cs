namespace britevex.shared
{
	/// <summary>
	/// A UI controller whose result only tells that it ended.
	/// </summary>
	public interface IUIControllerWithEmptyResult : sydenor.common.controllers.infra.IControllerWithResult<global::Unit>
	{
	}
}
