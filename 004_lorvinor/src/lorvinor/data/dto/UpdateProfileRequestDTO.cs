/*
 * Carries a profile update: user id, display name, image URL and cover image. It implements no
 * mapper interface and has no __mapFrom, so it is filled only through its constructor or by-name
 * writes. Its __hx_ overrides cover the four fields, with userId also on the double path.
 */
using System;
using haxe.lang;

namespace lorvinor.data.dto
{
	public  class UpdateProfileRequestDTO : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves all four fields unset: userId is 0 and the strings are null.
		/// </summary>
		public    UpdateProfileRequestDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    UpdateProfileRequestDTO(double userId, string name, string imageUrl, string coverImage)
		{
			// Stores the values as given; null strings are kept and nothing is checked.
			global::lorvinor.data.dto.UpdateProfileRequestDTO.__hx_ctor_pf_data_dto_UpdateProfileRequestDTO(this, userId, name, imageUrl, coverImage);
		}
		
		
		public static   void __hx_ctor_pf_data_dto_UpdateProfileRequestDTO(global::lorvinor.data.dto.UpdateProfileRequestDTO __hx_this, double userId, string name, string imageUrl, string coverImage)
		{
			__hx_this.userId = userId;
			__hx_this.name = name;
			__hx_this.imageUrl = imageUrl;
			__hx_this.coverImage = coverImage;
		}
		
		
		public   double userId;
		
		public   string name;
		
		public   string imageUrl;
		
		public   string coverImage;
		
		/// <summary>
		/// userId is the only numeric field and is stored directly; any other hash goes to the
		/// base.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			if (( hash == 1106197254 ))
			{
				this.userId = ((double) (value) );
				return value;
			}
			else
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Boxed writes convert to double or string and return the original value.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 2113341604:
				{
					this.coverImage = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 71012052:
				{
					this.imageUrl = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1106197254:
				{
					this.userId = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads the four fields boxed. There are no method closures because this class defines no
		/// mapper methods.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 2113341604:
				{
					return this.coverImage;
				}
				
				
				case 71012052:
				{
					return this.imageUrl;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 1106197254:
				{
					return this.userId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (( hash == 1106197254 ))
			{
				return this.userId;
			}
			else
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Field names are pushed before the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("coverImage");
			baseArr.push("imageUrl");
			baseArr.push("name");
			baseArr.push("userId");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
