/*
 * Describes one purchasable payment option: ids, cost, display name, default flag, page attribute
 * and a bundle of items. The getters look up bundle items by SKU id through getBundleItemBySku,
 * which guards against a missing bundle and hands the item list to PurchaseUtilsExtensions. The
 * chips getters use SKU 0 and getGlobalOptionId uses SKU 103. __mapFrom fills the fields from raw
 * data via a DataMapper and maps bundle into a nested PaymentOptionBundleDTO, while the __hx_*
 * overrides expose the same fields and methods to the Haxe runtime by hash.
 */
using coma.mapper;
using haxe.lang;

namespace lorvinor.purchase.framework.nps.communicators.data
{
	public class PaymentOptionDTO : HxObject, IMappedData, IHxObject {
		public int optionId;
		public int currencyId;
		public double cost;
		public string mobileProductName;
		public bool defaultOption;
		public string pageAttributeId;
		public PaymentOptionBundleDTO bundle;
		/// <summary>
		/// Returns the quantity of the bundle item with SKU 0, or 0 when getBundleItemBySku yields
		/// null, for example when bundle is unset.
		/// </summary>
		public virtual double getChipsAmount() {
			PaymentOptionBundleItemDTO chipsBundleItem;
			chipsBundleItem = this.getBundleItemBySku(((int) (0) ));
			if (null != chipsBundleItem) {
				return chipsBundleItem.quantity;
			}
			return ((double) (0) );
		}

		/// <summary>
		/// Same lookup as getChipsAmount, but returns quantityWithoutDiscount; 0 when no SKU 0 item
		/// is found.
		/// </summary>
		public virtual double getChipsAmountWithoutDiscount() {
			PaymentOptionBundleItemDTO chipsBundleItem;
			chipsBundleItem = this.getBundleItemBySku(((int) (0) ));
			if (null != chipsBundleItem) {
				return chipsBundleItem.quantityWithoutDiscount;
			}
			return ((double) (0) );
		}

		/// <summary>
		/// Returns the SKU 0 item's discountPercentage as stored, with no scaling here; 0 when the
		/// item is absent.
		/// </summary>
		public virtual double getDiscount() {
			PaymentOptionBundleItemDTO chipsBundleItem;
			chipsBundleItem = this.getBundleItemBySku(((int) (0) ));
			if (null != chipsBundleItem) {
				return chipsBundleItem.discountPercentage;
			}
			return ((double) (0) );
		}

		/// <summary>
		/// Returns null in two cases: there is no bundle item with SKU 103, or that item's skuData
		/// is not a PromotionSkuData.
		/// </summary>
		public virtual string getGlobalOptionId() {
			PaymentOptionBundleItemDTO globalBundleItem;
			globalBundleItem = this.getBundleItemBySku(((int) (103) ));
			if (null == globalBundleItem) {
				return null;
			}
			SkuData skuData;
			skuData = globalBundleItem.skuData;
			PromotionSkuData promotion;
			// The as cast yields null rather than throwing when skuData is null or another SkuData
			// subtype.
			promotion = ((object) skuData) as PromotionSkuData;
			if (null != promotion) {
				return promotion.globalOptionId;
			}
			return null;
		}

		/// <summary>
		/// Returns null without calling the helper when bundle or its bundleItems list is null.
		/// Otherwise the result is whatever PurchaseUtilsExtensions.getBundleItemBySku gives for
		/// id.
		/// </summary>
		public virtual PaymentOptionBundleItemDTO getBundleItemBySku(int id) {
			if (null == this.bundle || null == this.bundle.bundleItems) {
				return null;
			}
			return lorvinor.purchase.framework.nps.utils.PurchaseUtilsExtensions.getBundleItemBySku(this.bundle.bundleItems, ((int) (id) ));
		}

		public virtual void __mapFrom(DataMapper __context, object __data) {
			if (Reflect.hasField(__data, "optionId")) {
				this.optionId = (int) Runtime.toInt(__context.__getField(__data, "optionId"));
			}
			if (Reflect.hasField(__data, "currencyId")) {
				this.currencyId = (int) Runtime.toInt(__context.__getField(__data, "currencyId"));
			}
			if (Reflect.hasField(__data, "cost")) {
				this.cost = (double) Runtime.toDouble(__context.__getField(__data, "cost"));
			}
			if (Reflect.hasField(__data, "mobileProductName")) {
				this.mobileProductName = Runtime.toString(__context.__getField(__data, "mobileProductName"));
			}
			if (Reflect.hasField(__data, "defaultOption")) {
				this.defaultOption = Runtime.toBool(__context.__getField(__data, "defaultOption"));
			}
			if (Reflect.hasField(__data, "pageAttributeId")) {
				this.pageAttributeId = Runtime.toString(__context.__getField(__data, "pageAttributeId"));
			}
			// A null bundle value clears bundle. A non-null one is mapped into the existing bundle
			// when present, else into a new PaymentOptionBundleDTO.
			if (Reflect.hasField(__data, "bundle")) {
				object __value;
				__value = __context.__getField(__data, "bundle");
				PaymentOptionBundleDTO __item;
				__item = null;
				if (__value != null) {
					__item = this.bundle;
					if (__item == null) {
						__item = new PaymentOptionBundleDTO();
					}
					__item.__mapFrom(__context, __value);
				}
				this.bundle = (__item);
			}
		}

		public virtual void __resolveFrom(DataMapper __context, object __data) {
		}

		/// <summary>
		/// Only the three numeric fields take this path. optionId and currencyId truncate the
		/// double, so 12.7 stores 12, while cost keeps the value as is.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1007844748: {
					this.currencyId = (int) value;
					return value;
				}

				case 510565040: {
					this.optionId = (int) value;
					return value;
				}

				case 1103412813: {
					this.cost = (double) value;
					return value;
				}

				default: {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Boxed write path covering every field. bundle is cast directly, so the value must be a
		/// PaymentOptionBundleDTO or null.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1440543618: {
					this.bundle = (PaymentOptionBundleDTO) value;
					return value;
				}

				case 1123008776: {
					this.pageAttributeId = Runtime.toString(value);
					return value;
				}

				case 636725014: {
					this.defaultOption = Runtime.toBool(value);
					return value;
				}

				case 685487064: {
					this.mobileProductName = Runtime.toString(value);
					return value;
				}

				case 1103412813: {
					this.cost = (double) Runtime.toDouble(value);
					return value;
				}

				case 1007844748: {
					this.currencyId = Runtime.toInt(value);
					return value;
				}

				case 510565040: {
					this.optionId = Runtime.toInt(value);
					return value;
				}

				default: {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Method names return Closures bound to this; field names return the stored value, with
		/// numbers boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 662047574: {
					return new Closure(this, "__resolveFrom", 662047574);
				}

				case 705473286: {
					return new Closure(this, "__mapFrom", 705473286);
				}

				case 1983935835: {
					return new Closure(this, "getBundleItemBySku", 1983935835);
				}

				case 1555747433: {
					return new Closure(this, "getGlobalOptionId", 1555747433);
				}

				case 1365495671: {
					return new Closure(this, "getDiscount", 1365495671);
				}

				case 1175694272: {
					return new Closure(this, "getChipsAmountWithoutDiscount", 1175694272);
				}

				case 1052007785: {
					return new Closure(this, "getChipsAmount", 1052007785);
				}

				case 1440543618: {
					return this.bundle;
				}

				case 1123008776: {
					return this.pageAttributeId;
				}

				case 636725014: {
					return this.defaultOption;
				}

				case 685487064: {
					return this.mobileProductName;
				}

				case 1103412813: {
					return this.cost;
				}

				case 1007844748: {
					return this.currencyId;
				}

				case 510565040: {
					return this.optionId;
				}

				default: {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1007844748: {
					return ((double) (this.currencyId) );
				}

				case 510565040: {
					return ((double) (this.optionId) );
				}

				case 1103412813: {
					return this.cost;
				}

				default: {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}

		/// <summary>
		/// getBundleItemBySku converts its first dynamic argument with Runtime.toInt. The two
		/// mapping methods return null after running.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 662047574: {
					this.__resolveFrom(((DataMapper) (dynargs[0])), dynargs[1]);
					break;
				}

				case 705473286: {
					this.__mapFrom(((DataMapper) (dynargs[0])), dynargs[1]);
					break;
				}

				case 1983935835: {
					return this.getBundleItemBySku(Runtime.toInt(dynargs[0]));
				}

				case 1555747433: {
					return this.getGlobalOptionId();
				}

				case 1365495671: {
					return this.getDiscount();
				}

				case 1175694272: {
					return this.getChipsAmountWithoutDiscount();
				}

				case 1052007785: {
					return this.getChipsAmount();
				}

				default: {
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
			return null;
		}

		/// <summary>
		/// Lists the seven own fields before handing the array to the base class.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("bundle");
			baseArr.push("pageAttributeId");
			baseArr.push("defaultOption");
			baseArr.push("mobileProductName");
			baseArr.push("cost");
			baseArr.push("currencyId");
			baseArr.push("optionId");
			base.__hx_getFields(baseArr);
		}

		/// <summary>
		/// Bypasses the initialisation helper, which the parameterless constructor calls.
		/// </summary>
		public PaymentOptionDTO(EmptyObject empty) {
		}

		public PaymentOptionDTO() {
			PaymentOptionDTO.__hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionDTO(((PaymentOptionDTO) (this) ));
		}

		public static void __hx_ctor_pf_purchase_framework_nps_communicators_data_PaymentOptionDTO(PaymentOptionDTO __hx_this) {
		}

	}
}
