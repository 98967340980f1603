namespace evtero
{
	/// <summary>
	/// Puts an updateable object into the scene: while the node is attached, the object is updated
	/// on every frame the scene is.
	/// </summary>
	public class UpdateableNode : global::Evtero.Scene.V3.AbstractNode
	{
		public UpdateableNode(global::evtero.IUpdateable updateable, global::Evtero.Game game) : base(game)
		{
			this._updateable = updateable;
		}
		
		
		public global::evtero.IUpdateable _updateable;
		
		public override void Update(global::Evtero.GameTime time, global::Evtero.Models.TransformModel transformModel, params global::Evtero.Models.AbstractModel[] customModels)
		{
			base.Update(time, transformModel, customModels);
			this._updateable.update(time);
		}
	}
}
