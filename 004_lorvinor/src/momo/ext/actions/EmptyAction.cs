namespace momo.ext.actions
{
	/// <summary>
	/// Does nothing and is done as it begins.
	/// </summary>
	public class EmptyAction : global::momo.ext.actions.AbstractActionBase
	{
		public override void Begin()
		{
			base.Begin();
			this.End();
		}

	}
}
