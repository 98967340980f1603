/*
 * Tells the settings table which presenter shows each model type: SettingsItemModel rows use
 * SettingsItemViewPresenter, while SettingsFBHeaderModel and SettingsHeaderModel rows both use
 * SettingsHeaderViewPresenter. registers adds one factory per presenter type, each asking the
 * PresenterFactory for a new list item. bind stores the type mapping and a shared fill function
 * that hands row data to the matching presenter's setData.
 */
using System;
using sydenor.common.ui.modelview;
using hxautofac;
using momo;
using momo.widgets;
using lorvinor.models;
using haxe.lang;
namespace lorvinor.presenters.popup.settings
{
	public class SettingsListBinding : sydenor.common.ui.modelview.DataViewBindingEx
	{
		/// <summary>
		/// Three model types are bound but only two presenter types exist, so registers needs just
		/// one factory for each of those two.
		/// </summary>
		public SettingsListBinding(lorvinor.presenters.PresenterFactory presenterFactory) : base()
		{
			this._presenterFactory = presenterFactory;
			this.bind<lorvinor.models.SettingsItemModel, lorvinor.presenters.popup.settings.SettingsItemViewPresenter>(typeof(lorvinor.models.SettingsItemModel), typeof(lorvinor.presenters.popup.settings.SettingsItemViewPresenter));
			this.bind<lorvinor.models.SettingsFBHeaderModel, lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter>(typeof(lorvinor.models.SettingsFBHeaderModel), typeof(lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter));
			this.bind<lorvinor.models.SettingsHeaderModel, lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter>(typeof(lorvinor.models.SettingsHeaderModel), typeof(lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter));
			this.registers();
		}
		
		
		public lorvinor.presenters.PresenterFactory _presenterFactory;
		
		public virtual void registers()
		{
			lorvinor.presenters.popup.settings.SettingsListBinding itemOwner = this;
			{
				// Each factory captures this binding so it reaches _presenterFactory at call time.
				global::haxe.lang.Function itemFactory = ((haxe.lang.Function) (new lorvinor.presenters.popup.settings.SettingsListBinding_registers_122__Fun(itemOwner)) );
				this.registerViewFactory<lorvinor.presenters.popup.settings.SettingsItemViewPresenter>(typeof(lorvinor.presenters.popup.settings.SettingsItemViewPresenter), itemFactory);
			}
			
			lorvinor.presenters.popup.settings.SettingsListBinding headerOwner = this;
			{
				global::haxe.lang.Function headerFactory = ((haxe.lang.Function) (new lorvinor.presenters.popup.settings.SettingsListBinding_registers_125__Fun(headerOwner)) );
				this.registerViewFactory<lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter>(typeof(lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter), headerFactory);
			}
			
		}
		
		
		/// <summary>
		/// Records dataType -&gt; viewType and stores the fill function under dataType. One static
		/// fill instance, created on the first bind, is shared by all three bindings here and by
		/// every SettingsListBinding.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			this._dataTypeToViewType.set(dataType, viewType);
			momo.utils.ClassMap<object, object> bindings = this._dataViewBinding;
			{
				global::System.Type key = dataType;
				lorvinor.presenters.popup.settings.SettingsListBinding_bind_134__Fun factory;
				if (( lorvinor.presenters.popup.settings.SettingsListBinding_bind_134__Fun.__hx_current == null ))
				{
					factory = new lorvinor.presenters.popup.settings.SettingsListBinding_bind_134__Fun();
					lorvinor.presenters.popup.settings.SettingsListBinding_bind_134__Fun.__hx_current = factory;
				}
				else
				{
					factory = lorvinor.presenters.popup.settings.SettingsListBinding_bind_134__Fun.__hx_current;
				}
				
				bindings.set(key, factory);
			}
			
		}
		
		
	}
}



namespace lorvinor.presenters.popup.settings
{
	/// <summary>
	/// Factory for item rows; each call creates a new SettingsItemViewPresenter.
	/// </summary>
	public class SettingsListBinding_registers_122__Fun : haxe.lang.Function
	{
		public SettingsListBinding_registers_122__Fun(lorvinor.presenters.popup.settings.SettingsListBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitializeListItem_pf_presenters_popup_settings_SettingsItemViewPresenter(typeof(lorvinor.presenters.popup.settings.SettingsItemViewPresenter));
		}
		
		
		public lorvinor.presenters.popup.settings.SettingsListBinding _gthis;
		
	}
}



namespace lorvinor.presenters.popup.settings
{
	/// <summary>
	/// Factory for header rows of both header model types; each call creates a new
	/// SettingsHeaderViewPresenter.
	/// </summary>
	public class SettingsListBinding_registers_125__Fun : haxe.lang.Function
	{
		public SettingsListBinding_registers_125__Fun(lorvinor.presenters.popup.settings.SettingsListBinding _gthis) : base(0, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override   object __hx_invoke0_o()
		{
			return this._gthis._presenterFactory.createAndInitializeListItem_pf_presenters_popup_settings_SettingsHeaderViewPresenter(typeof(lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter));
		}
		
		
		public lorvinor.presenters.popup.settings.SettingsListBinding _gthis;
		
	}
}



namespace lorvinor.presenters.popup.settings
{
	public class SettingsListBinding_bind_134__Fun : haxe.lang.Function
	{
		public SettingsListBinding_bind_134__Fun() : base(3, 0)
		{
		}
		
		
		/// <summary>
		/// Arguments come as (item view, data, index), each taken from its object slot unless it is
		/// undefined. Item presenters get data cast to SettingsItemModel; header presenters get it
		/// uncast because their setData tells the two header models apart. Any other view gets
		/// nothing, and null is returned.
		/// </summary>
		public override   object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			int index = __fn_dyn3 == haxe.lang.Runtime.undefined ? ((int) (__fn_float3) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn3)) );
			object data = __fn_dyn2 == haxe.lang.Runtime.undefined ? ((object) (__fn_float2) ) : __fn_dyn2;
			Evtero.MVC.IScrollItem itemView = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Evtero.MVC.IScrollItem) ((object) (__fn_float1) ) ) : ((Evtero.MVC.IScrollItem) (__fn_dyn1) );
			if (( itemView is lorvinor.presenters.popup.settings.SettingsItemViewPresenter ))
			{
				((lorvinor.presenters.popup.settings.SettingsItemViewPresenter) (itemView) ).setData(((lorvinor.models.SettingsItemModel) (data) ));
			}
			else if (( itemView is lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter ))
			{
				((lorvinor.presenters.popup.settings.SettingsHeaderViewPresenter) (itemView) ).setData(data);
			}
			
			return null;
		}
		
		
		public static SettingsListBinding_bind_134__Fun __hx_current;
		
	}
}
