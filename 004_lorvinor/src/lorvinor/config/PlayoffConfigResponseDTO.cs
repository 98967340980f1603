/*
 * Filled by the coma data mapper through __mapFrom, which copies each key it knows from the raw
 * data, but only when that key is present. Every field is a string converted with
 * Runtime.toString, and no other step checks or changes the texts.
 */
namespace lorvinor.config
{
	/// <summary>
	/// The texts of the playoffs "more info" page: a title and a message for each stage (quarter
	/// final, semi final, final).
	/// </summary>
	public class PlayoffConfigResponseDTO : global::haxe.lang.HxObject, global::coma.mapper.IMappedData
	{
		public PlayoffConfigResponseDTO(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayoffConfigResponseDTO()
		{
			global::lorvinor.config.PlayoffConfigResponseDTO.__hx_ctor_pf_config_PlayoffConfigResponseDTO(this);
		}
		
		
		public static void __hx_ctor_pf_config_PlayoffConfigResponseDTO(global::lorvinor.config.PlayoffConfigResponseDTO __hx_this)
		{
		}
		
		
		public string quarterTitle;
		
		public string semiTitle;
		
		public string finalTitle;
		
		public string quarterMessage;
		
		public string semiMessage;
		
		public virtual void __mapFrom(global::coma.mapper.DataMapper __context, object __data)
		{
			// A missing key leaves its field as it was, which is null on a fresh object, so the
			// screen that shows these texts must cope with any of them being absent.
			if (global::Reflect.hasField(__data, "quarterTitle"))
			{
				this.quarterTitle = global::haxe.lang.Runtime.toString(__context.__getField(__data, "quarterTitle"));
			}
			
			if (global::Reflect.hasField(__data, "semiTitle"))
			{
				this.semiTitle = global::haxe.lang.Runtime.toString(__context.__getField(__data, "semiTitle"));
			}
			
			if (global::Reflect.hasField(__data, "finalTitle"))
			{
				this.finalTitle = global::haxe.lang.Runtime.toString(__context.__getField(__data, "finalTitle"));
			}
			
			if (global::Reflect.hasField(__data, "quarterMessage"))
			{
				this.quarterMessage = global::haxe.lang.Runtime.toString(__context.__getField(__data, "quarterMessage"));
			}
			
			if (global::Reflect.hasField(__data, "semiMessage"))
			{
				this.semiMessage = global::haxe.lang.Runtime.toString(__context.__getField(__data, "semiMessage"));
			}
			
		}
		
		
		/// <summary>
		/// Does nothing; every field is already settled in __mapFrom.
		/// </summary>
		public virtual void __resolveFrom(global::coma.mapper.DataMapper __context, object __data)
		{
		}
		
		
	}
}
