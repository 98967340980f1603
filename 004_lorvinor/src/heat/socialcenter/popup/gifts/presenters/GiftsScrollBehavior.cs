namespace heat.socialcenter.popup.gifts.presenters
{
	/// <summary>
	/// Vertical scrolling of the gifts list in whole rows: the content is rounded up to a whole
	/// number of rows, so the list, snapped to a row when a scroll ends, can show its last row.
	/// </summary>
	public class GiftsScrollBehavior : global::lorvinor.presenters.RestrictedScrollBehavior
	{
		public GiftsScrollBehavior(global::Evtero.IFramePulse pulse, double itemHeight) : base(pulse, false, true)
		{
			this._itemHeight = itemHeight;
		}

		public double _itemHeight;

		public float damping
		{
			get
			{
				return this.Damping;
			}
			set
			{
				this.Damping = value;
			}
		}

		public override void SetParams(global::Evtero.Size scrollSize, global::Evtero.Size contentSize)
		{
			int height = contentSize.Height;
			if (this._itemHeight > 0)
			{
				height = ((int) (global::System.Math.Ceiling(contentSize.Height / this._itemHeight) * this._itemHeight) );
			}
			base.SetParams(scrollSize, new global::Evtero.Size(contentSize.Width, height));
		}
	}
}
