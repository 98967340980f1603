/*
 * Supplies the age strip's table with its cells: YearModel holds one age, YearListModel lays a
 * list of them out as a single row, and YearItemBinding maps YearModel data to YearPresenter
 * views. The binding registers a factory that asks the PresenterFactory for a new YearPresenter
 * each time, plus a shared fill function that hands each cell's YearModel to
 * YearPresenter.setData. The presenter treats an age of 0 as a padding cell.
 */
using System;
using hxautofac;
using sydenor.common.ui.modelview;
using momo;
using momo.widgets;
using lorvinor.models;
using haxe.lang;
namespace lorvinor.presenters.popup.agegate
{
	public class YearItemBinding : sydenor.common.ui.modelview.DataViewBindingEx
	{
		/// <summary>
		/// bind records the data-to-view mapping and fill function and registers adds the view
		/// factory; both write into tables owned by the base class.
		/// </summary>
		public YearItemBinding(lorvinor.presenters.PresenterFactory presenterFactory) : base()
		{
			this._presenterFactory = presenterFactory;
			this.bind<lorvinor.presenters.popup.agegate.YearModel, lorvinor.presenters.popup.agegate.YearPresenter>(typeof(lorvinor.presenters.popup.agegate.YearModel), typeof(lorvinor.presenters.popup.agegate.YearPresenter));
			this.registers();
		}
		
		
		public lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public virtual void registers()
		{
			lorvinor.presenters.popup.agegate.YearItemBinding self = this;
			{
				// Captures this binding so each factory call can reach _presenterFactory.
				global::haxe.lang.Function factory = ((haxe.lang.Function) (new lorvinor.presenters.popup.agegate.YearItemBinding_registers_200__Fun(self)) );
				this.registerViewFactory<lorvinor.presenters.popup.agegate.YearPresenter>(typeof(lorvinor.presenters.popup.agegate.YearPresenter), factory);
			}
			
		}
		
		
		/// <summary>
		/// Stores dataType -&gt; viewType and, under the same dataType key, the fill function. The
		/// fill function holds no state, so one static instance is created on the first bind and
		/// shared by every later call and every YearItemBinding.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			this._dataTypeToViewType.set(dataType, viewType);
			momo.utils.ClassMap<object, object> bindings = this._dataViewBinding;
			{
				global::System.Type key = dataType;
				lorvinor.presenters.popup.agegate.YearItemBinding_bind_209__Fun factory;
				if (( lorvinor.presenters.popup.agegate.YearItemBinding_bind_209__Fun.__hx_current == null ))
				{
					factory = new lorvinor.presenters.popup.agegate.YearItemBinding_bind_209__Fun();
					lorvinor.presenters.popup.agegate.YearItemBinding_bind_209__Fun.__hx_current = factory;
				}
				else
				{
					factory = lorvinor.presenters.popup.agegate.YearItemBinding_bind_209__Fun.__hx_current;
				}
				
				bindings.set(key, factory);
			}
			
		}
		
		
	}
}



namespace lorvinor.presenters.popup.agegate
{
	/// <summary>
	/// Zero-argument factory; each call creates and initializes a fresh YearPresenter.
	/// </summary>
	public class YearItemBinding_registers_200__Fun : haxe.lang.Function
	{
		public YearItemBinding_registers_200__Fun(lorvinor.presenters.popup.agegate.YearItemBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitialize_heat_views_common_commonPopups_AgeListView_pf_presenters_popup_agegate_YearPresenter(typeof(lorvinor.presenters.popup.agegate.YearPresenter));
		}
		
		
		public lorvinor.presenters.popup.agegate.YearItemBinding _gthis;
		
	}
}



namespace lorvinor.presenters.popup.agegate
{
	public class YearItemBinding_bind_209__Fun : haxe.lang.Function
	{
		public YearItemBinding_bind_209__Fun() : base(3, 0)
		{
		}
		
		
		/// <summary>
		/// Called with (item view, data, index); each argument is read from its object slot unless
		/// that slot is undefined, in which case its number slot is used. Only YearPresenter views
		/// get data, cast to YearModel; other views are left untouched. Always returns null.
		/// </summary>
		public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			int index = __fn_dyn3 == haxe.lang.Runtime.undefined ? ((int) (__fn_float3) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn3)) );
			object data = __fn_dyn2 == haxe.lang.Runtime.undefined ? ((object) (__fn_float2) ) : __fn_dyn2;
			Evtero.MVC.IScrollItem itemView = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Evtero.MVC.IScrollItem) ((object) (__fn_float1) ) ) : ((Evtero.MVC.IScrollItem) (__fn_dyn1) );
			if (( itemView is lorvinor.presenters.popup.agegate.YearPresenter ))
			{
				((lorvinor.presenters.popup.agegate.YearPresenter) (itemView) ).setData(((lorvinor.presenters.popup.agegate.YearModel) (data) ));
			}
			
			return null;
		}
		
		
		public static YearItemBinding_bind_209__Fun __hx_current;
		
	}
}



namespace lorvinor.presenters.popup.agegate
{
	public class YearModel : haxe.lang.HxObject
	{
		/// <summary>
		/// Runs no initializer, so age keeps its default of 0.
		/// </summary>
		public YearModel(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public YearModel(int level) : base()
		{
			lorvinor.presenters.popup.agegate.YearModel.__hx_ctor_pf_presenters_popup_agegate_YearModel(this, level);
		}
		
		
		public static void __hx_ctor_pf_presenters_popup_agegate_YearModel(lorvinor.presenters.popup.agegate.YearModel __hx_this, int level)
		{
			__hx_this.age = ((int) (level) );
		}
		
		
		public int age;
		/// <summary>
		/// The dynamic accessors below handle one field hash by reading or writing age and pass
		/// every other field to the base class; a double is truncated when stored.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			{
				if (( hash == 4846783 ))
				{
					this.age = ((int) (value) );
					return value;
				}
				
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Stores the value converted by Runtime.toInt but returns the value as passed in.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			{
				if (( hash == 4846783 ))
				{
					this.age = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			{
				if (( hash == 4846783 ))
				{
					return this.age;
				}
				
			}
			
			return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			{
				if (( hash == 4846783 ))
				{
					return ((double) (this.age) );
				}
				
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Adds this class's field name before the base class adds its own names.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("age");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}



namespace lorvinor.presenters.popup.agegate
{
	/// <summary>
	/// Table model for the age strip: one row, with one column per entry in _models.
	/// </summary>
	public class YearListModel : Evtero.MVC.AbstractTableModel
	{
		public YearListModel(Array items) : base()
		{
			this._models = items;
		}
		
		
		public Array _models;
		public override int RowsCount
		{
			get
			{
				return this._get_RowsCount();
			}
		}
		
		
		public override int ColumnsCount
		{
			get
			{
				return this._get_ColumnsCount();
			}
		}
		
		
		/// <summary>
		/// The row in index is ignored; the column picks the entry, so column 3 returns the fourth
		/// YearModel.
		/// </summary>
		public override object Data(Evtero.MVC.Index index)
		{
			return this._models[index.Column];
		}
		
		
		private int _get_RowsCount()
		{
			return ((int) (1) );
		}
		
		
		private int _get_ColumnsCount()
		{
			// Reads the array length through a dynamic field lookup; this is the column count the
			// age presenter loops over.
			return ((int) (global::haxe.lang.Runtime.getField_f(this._models, "length", 520590566, true)) );
		}
		
		
	}
}
