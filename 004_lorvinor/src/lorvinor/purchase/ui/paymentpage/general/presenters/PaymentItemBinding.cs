/*
 * Connects PaymentItemModel data to PaymentItemPresenter list cells. The constructor stores the
 * presenter factory and image cache and registers the model-to-presenter type pair. It also
 * registers registers() as the factory that builds each cell and hands it the shared web image
 * cache. When a cell is filled, one shared three-argument function casts the data to
 * PaymentItemModel and the cell to PaymentItemPresenter, then assigns the model through
 * set_paymentItem.
 */
using System;

using haxe.lang;

namespace lorvinor.purchase.ui.paymentpage.general.presenters
{
	public class PaymentItemBinding : sydenor.common.ui.modelview.DataViewBindingEx
	{
		public static object __meta__;
		/// <summary>
		/// Builds the static __meta__ value as three nested DynamicObjects keyed by hashed names.
		/// </summary>
		static PaymentItemBinding()
		{
			object fieldMeta = default;
			object injectMeta = new DynamicObject(new int[] { 1191628933 }, new object[] { default(object) }, new int[] { }, new double[] { });
			fieldMeta = new DynamicObject(new int[] { 95 }, new object[] { injectMeta }, new int[] { }, new double[] { });
			PaymentItemBinding.__meta__ = new DynamicObject(new int[] { 9342585 }, new object[] { fieldMeta }, new int[] { }, new double[] { });
		}


		public lorvinor.presenters.PresenterFactory _presenterFactory;

		public sydenor.common.ui.controls.IWebImageCache _listCache;

		public bool _cacheReady;

		/// <summary>
		/// The cache and flag are only stored here; each cell receives them later, when registers
		/// builds it.
		/// </summary>
		public PaymentItemBinding(lorvinor.presenters.PresenterFactory presenterFactory, sydenor.common.ui.controls.IWebImageCache listCache, bool cacheReady) : base()
		{
			this._presenterFactory = presenterFactory;
			this._listCache = listCache;
			this._cacheReady = cacheReady;
			this.bind<lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel, global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter>(typeof(lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel), typeof(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter));
			this.registerViewFactory<global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter>(typeof(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter), new Closure(this, "registers", 991031472));
		}


		/// <summary>
		/// Called for each new cell: creates the presenter through the factory, then adds its web
		/// image node. Without that node, set_paymentItem never requests a background.
		/// </summary>
		public virtual global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter registers()
		{
			global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter presenter = this._presenterFactory.createAndInitializeListItem_pf_purchase_ui_paymentpage_general_presenters_PaymentItemPresenter(typeof(global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter));
			presenter.setupWebImage(this._listCache, this._cacheReady);
			return presenter;
		}


		/// <summary>
		/// The type parameters are not used; both maps are keyed by the runtime Type values. The
		/// binder is created once, cached in __hx_current and reused by every later call and
		/// instance.
		/// </summary>
		public virtual void bind<TDataType, TViewType>(global::System.Type dataType, global::System.Type viewType)
		{
			this._dataTypeToViewType.@set(dataType, viewType);
			global::momo.utils.ClassMap<object, object> dataViewBinding = this._dataViewBinding;
			global::System.Type boundType = dataType;
			PaymentItemBinding_bind_284__Fun binder;
			if (PaymentItemBinding_bind_284__Fun.__hx_current != null)
				binder = PaymentItemBinding_bind_284__Fun.__hx_current;
			else
			{
				binder = new PaymentItemBinding_bind_284__Fun();
				PaymentItemBinding_bind_284__Fun.__hx_current = binder;
			}
			dataViewBinding.@set(boundType, binder);
		}
	}

	public class PaymentItemBinding_bind_284__Fun : Function
	{
		public static PaymentItemBinding_bind_284__Fun __hx_current;

		public PaymentItemBinding_bind_284__Fun() : base(3, 0)
		{
		}


		/// <summary>
		/// Each argument arrives as a float/object pair, and the float slot carries the value only
		/// when the object slot is Runtime.undefined. The item slot holds the cell and the data
		/// slot holds the model; both casts throw if other types arrive.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			int index = (__fn_dyn3 == Runtime.undefined) ? (int) (__fn_float3) : global::haxe.lang.Runtime.toInt(__fn_dyn3);
			object data = (__fn_dyn2 == Runtime.undefined) ? (__fn_float2) : __fn_dyn2;
			global::Evtero.MVC.IScrollItem item = (__fn_dyn1 == Runtime.undefined) ? (( global::Evtero.MVC.IScrollItem) ((object) (__fn_float1))) : (( global::Evtero.MVC.IScrollItem) (__fn_dyn1));
			global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel model = (( global::lorvinor.purchase.ui.paymentpage.general.models.PaymentItemModel) (data));
			global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter presenter = (( global::lorvinor.purchase.ui.paymentpage.general.presenters.PaymentItemPresenter) (item));
			presenter.set_paymentItem(model);
			return default(object);
		}


	}
}
