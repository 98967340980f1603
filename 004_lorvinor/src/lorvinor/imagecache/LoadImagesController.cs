namespace lorvinor.imagecache
{
	/// <summary>
	/// Controller that loads a screen's web images ahead of showing them. No screen in this build
	/// asks for one; the platform module registers its mobile implementation.
	/// </summary>
	public class LoadImagesController : global::sydenor.common.controllers.infra.ControllerBase, global::hxautofac.IInjectable
	{
		public LoadImagesController() : base()
		{
		}
	}
}
