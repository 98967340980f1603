/*
 * Holds one social message mapped from server data. __mapFrom copies each of the four fields that
 * is present in the raw object, and __resolveFrom does nothing.
 */
namespace lorvinor.socialcenter
{
	/// <summary>
	/// A social message pushed by the server: a friendship request ("REQUEST_FRIENDSHIP") or its
	/// confirmation ("CONFIRM_FRIENDSHIP"), with the player who sent it.
	/// </summary>
	public class SocialMessage : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public SocialMessage(global::haxe.lang.EmptyObject empty)
		{
		}

		public SocialMessage()
		{
			global::lorvinor.socialcenter.SocialMessage.__hx_ctor_lorvinor_socialcenter_SocialMessage(this);
		}


		public static void __hx_ctor_lorvinor_socialcenter_SocialMessage(global::lorvinor.socialcenter.SocialMessage __hx_this)
		{
		}

		public string messageType;

		public double userId;

		public string userName;

		public string userImage;

		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// Each field is copied only when the data has it. A missing key keeps the current
			// value, which on a fresh object is null for the strings and 0 for userId.
			if (global::Reflect.hasField(__data, "messageType"))
			{
				this.messageType = global::haxe.lang.Runtime.toString(__context.__getField(__data, "messageType"));
			}
			if (global::Reflect.hasField(__data, "userId"))
			{
				this.userId = global::haxe.lang.Runtime.toDouble(__context.__getField(__data, "userId"));
			}
			if (global::Reflect.hasField(__data, "userName"))
			{
				this.userName = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userName"));
			}
			if (global::Reflect.hasField(__data, "userImage"))
			{
				this.userImage = global::haxe.lang.Runtime.toString(__context.__getField(__data, "userImage"));
			}
		}

		/// <summary>
		/// Left empty: all of the mapping work happens in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
	}
}
