/*
 * Keeps the list of values a slide bar offers and the value picked from it; update replaces the
 * list, and selectValueAtIndex copies the value at an index into currentValue, which stays 0.0
 * until then.
 */
namespace lorvinor.models
{
	/// <summary>
	/// The values a slide bar picks from (bet amounts, lowest first) and the one picked.
	/// </summary>
	public class SlideBarModel : global::haxe.lang.HxObject
	{
		public SlideBarModel(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SlideBarModel()
		{
			global::lorvinor.models.SlideBarModel.__hx_ctor_pf_models_SlideBarModel(this);
		}
		
		
		public static void __hx_ctor_pf_models_SlideBarModel(global::lorvinor.models.SlideBarModel __hx_this)
		{
			__hx_this._values = new global::Array<double>(new double[]{});
			__hx_this.currentValue = 0.0;
		}
		
		
		public global::Array<double> _values;
		
		public double currentValue;
		
		public virtual void update(global::Array<double> values)
		{
			this._values = values;
		}
		
		
		/// <summary>
		/// This is one less than the count, so it is 2 for three values.
		/// </summary>
		public virtual int get_lastIndex()
		{
			return ( this._values.length - 1 );
		}
		
		
		public virtual double get_lastValue()
		{
			return this._values[this.get_lastIndex()];
		}
		
		
		public virtual double getValueAtIndex(int index)
		{
			return this._values[index];
		}
		
		
		/// <summary>
		/// currentValue keeps the picked value, not its index, so a later update does not change
		/// it.
		/// </summary>
		public virtual void selectValueAtIndex(int index)
		{
			this.currentValue = this.getValueAtIndex(index);
		}
	}
}
