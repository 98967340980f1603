namespace lorvinor.purchase.framework.common.services.data
{
	/// <summary>
	/// Identifies a product: the store's product id, and the payment page option it is sold
	/// through when it comes from one.
	/// </summary>
	public class ProductId : global::haxe.lang.HxObject
	{
		public ProductId(global::haxe.lang.EmptyObject empty)
		{
		}


		public ProductId(string productId, global::haxe.lang.Null<int> optionId)
		{
			global::lorvinor.purchase.framework.common.services.data.ProductId.__hx_ctor_pf_purchase_framework_common_services_data_ProductId(this, productId, optionId);
		}


		public static void __hx_ctor_pf_purchase_framework_common_services_data_ProductId(global::lorvinor.purchase.framework.common.services.data.ProductId __hx_this, string productId, global::haxe.lang.Null<int> optionId)
		{
			__hx_this.productId = productId;
			__hx_this.optionId = optionId;
		}


		public static global::lorvinor.purchase.framework.common.services.data.ProductId empty()
		{
			return new global::lorvinor.purchase.framework.common.services.data.ProductId(default(string), default(global::haxe.lang.Null<int>));
		}


		/// <summary>
		/// A product known by its store id alone, as the store reports it.
		/// </summary>
		public static global::lorvinor.purchase.framework.common.services.data.ProductId fromProductId(string productId)
		{
			return new global::lorvinor.purchase.framework.common.services.data.ProductId(productId, default(global::haxe.lang.Null<int>));
		}


		public string productId;

		public global::haxe.lang.Null<int> optionId;

		public virtual string toString()
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(this.productId, "/"), ( (this.optionId.hasValue) ? (global::haxe.lang.Runtime.toString(this.optionId.@value)) : ("") ));
		}


		public override string ToString()
		{
			return this.toString();
		}

	}
}
