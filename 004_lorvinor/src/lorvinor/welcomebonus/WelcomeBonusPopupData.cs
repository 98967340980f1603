/*
 * Holds the data for the welcome bonus popup: a reward amount and a first name.
 * createFromServerPopup reads the reward from the server popup's "ra" field and parses it with
 * Std.parseFloat, leaving the first name null. The __hx_ overrides give reflective access to both
 * fields, with rewardAmount also readable and writable as a plain double.
 */
using System;

using haxe.lang;

namespace lorvinor.welcomebonus
{
	public class WelcomeBonusPopupData : HxObject
	{

		public double rewardAmount;
		public string userFirstName;
		/// <summary>
		/// Leaves rewardAmount at 0 and userFirstName null.
		/// </summary>
		public WelcomeBonusPopupData(EmptyObject empty)
		{
		}


		public WelcomeBonusPopupData(double rewardAmount, string userFirstName)
		{
			global::lorvinor.welcomebonus.WelcomeBonusPopupData.__hx_ctor_pf_welcomebonus_WelcomeBonusPopupData(this, rewardAmount, userFirstName);
		}


		public static void __hx_ctor_pf_welcomebonus_WelcomeBonusPopupData(global::lorvinor.welcomebonus.WelcomeBonusPopupData __hx_this, double rewardAmount, string userFirstName)
		{
			__hx_this.rewardAmount = rewardAmount;
			__hx_this.userFirstName = userFirstName;
		}


		/// <summary>
		/// Std.parseFloat turns "250" into 250 and non-numeric text into NaN instead of throwing;
		/// the first name stays null here.
		/// </summary>
		public static global::lorvinor.welcomebonus.WelcomeBonusPopupData createFromServerPopup(global::lorvinor.serverpopup.IServerPopup serverPopup)
		{
			string rewardString = serverPopup.getField("ra", null);
			double rewardValue = global::Std.parseFloat(rewardString);
			return new global::lorvinor.welcomebonus.WelcomeBonusPopupData(rewardValue, default(string));
		}


		/// <summary>
		/// Only rewardAmount is numeric; every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (hash == 797335207)
			{
				this.rewardAmount = value;
				return value;
			}

			return base.__hx_setField_f(field, hash, value, handleProperties);
		}


		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 75635408:
				{
					this.userFirstName = global::haxe.lang.Runtime.toString(value);
					return value;
				}


				case 797335207:
				{
					this.rewardAmount = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}


				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}


		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 75635408:
				{
					return this.userFirstName;
				}


				case 797335207:
				{
					return this.rewardAmount;
				}


				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}


		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 797335207)
			{
				return this.rewardAmount;
			}

			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}


		/// <summary>
		/// Adds both field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("userFirstName");
			baseArr.push("rewardAmount");
			base.__hx_getFields(baseArr);
		}
	}
}
