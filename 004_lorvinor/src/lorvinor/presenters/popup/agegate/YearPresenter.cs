namespace lorvinor.presenters.popup.agegate
{
	/// <summary>
	/// One cell of the age wheel: the age in both its regular and its selected text. A blank padding
	/// cell (age 0) shows no number and is drawn empty.
	/// </summary>
	public class YearPresenter : global::lorvinor.presenters.list.BaseListItemPresenter<global::heat.views.common.commonPopups.AgeListView>
	{
		public YearPresenter() : base()
		{
		}
		
		
		public global::lorvinor.presenters.popup.agegate.YearModel year;
		
		public virtual void setData(global::lorvinor.presenters.popup.agegate.YearModel data)
		{
			this.year = data;
			string text = ( (( data.age == 0 )) ? ("") : (global::Std.@string(data.age)) );
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtAgeRegular) ).FormattedTextLine.Text = text;
			((global::Evtero.Scene.V3.AbstractTextRendererNode) (this.view.txtAgeSelected) ).FormattedTextLine.Text = text;
			if (( data.age == 0 ))
			{
				this.view.ageList_Empty();
			}
			else
			{
				this.view.ageList_Regular();
			}
			
		}
		
		
		public override global::Evtero.Size getItemSize()
		{
			return ((global::Evtero.Scene.V3.AbstractNode) (this.view) ).BoundingRect.Size;
		}
		
		
		public override global::System.Type getViewType()
		{
			return typeof(global::heat.views.common.commonPopups.AgeListView);
		}
		
		
	}
}
