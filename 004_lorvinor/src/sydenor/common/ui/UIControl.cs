/*
 * Base for UI controls: it adds the given root scene node as its child, sizes its own bounding
 * rectangle to that node's size, keeps the content manager and then runs the initializeComponents
 * hook.
 */
using Evtero;
using Evtero.Scene.V3;
using Evtero.Content;

namespace sydenor.common.ui
{
	public class UIControl : ControlNode, IDisposableOwner
	{
		public IHierarchicContentManager contentManager;
		
		public AbstractNode _sceneObject;
		
		public UIControl(ContainerNode rootSceneObject, IHierarchicContentManager contentManager) : base(rootSceneObject.Game, 0)
		{
			_sceneObject = rootSceneObject;
			this.contentManager = contentManager;
			AddChild(_sceneObject);
			BoundingRect = new Rectangle(_sceneObject.BoundingRect.Size);
			// This virtual call runs inside the base constructor, so an override executes before
			// the derived constructor's body. Fields that a subclass sets in that body, such as
			// Popup's sounds, are not yet assigned at this point.
			initializeComponents();
		}
		
		public virtual AbstractNode get_sceneObject()
		{
			return _sceneObject;
		}
		
		public virtual void initializeComponents()
		{
		}
		
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		T IDisposableOwner.AddOwnership<T>(T obj)
		{
			return base.AddOwnership(obj);
		}
	}
}
