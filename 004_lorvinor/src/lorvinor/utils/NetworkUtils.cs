/*
 * Recognises Facebook Graph image URLs and builds sized profile-picture URIs. getPlayerImageUri
 * picks one source in order: a Graph URL rewritten with the requested size, a Graph URL built from
 * the user's Facebook id, or the given URL upgraded from http to https. It then logs the result.
 */
using lorvinor.log;
using momo.cs;
using haxe.lang;
namespace lorvinor.utils{
	public class NetworkUtils : haxe.lang.HxObject
	{
		public    NetworkUtils(haxe.lang.EmptyObject empty)
		{
		}
		
		public    NetworkUtils()
		{
			lorvinor.utils.NetworkUtils.__hx_ctor_pf_utils_NetworkUtils(this);
		}
		
		public static    void __hx_ctor_pf_utils_NetworkUtils(lorvinor.utils.NetworkUtils __hx_this)
		{
		}
		
		
		public static   bool isFacebookImage(string imageUrl){
			if (momo.cs._CsString.CsString_Impl_.isNullOrEmpty(imageUrl)) {
				return false;
			}
			
			// True only for a Graph host followed by an optional version segment and a numeric id,
			// matched case-insensitively.
			return new global::EReg("graph\\.facebook\\.com(/v[0-9.]+)?/([0-9]+)", "i").match(imageUrl);
		}
		
		
		public static   string getPlayerImageUri(string imageUrl, string userFbId, Evtero.Size imageSize){
			string resultUri = default(string);
			{
				if ((imageUrl) == default(string)) {
					imageUrl = "";
				}
				
				global::EReg facebookReg =new global::EReg("graph\\.facebook\\.com", "i");
				bool isFb = facebookReg.match(imageUrl);
				// A Graph host without a numeric id leaves resultUri null, and userFbId is not
				// consulted in that case.
				if (!(imageUrl == null) & isFb) {
					
					global::EReg regFacebook =new global::EReg("graph\\.facebook\\.com(/v[0-9.]+)?/([0-9]+)", "i");
					bool matches = regFacebook.match(imageUrl);
					if (matches) {
						
						resultUri = (((((("https://") + regFacebook.matched((0))) + "/picture?width=") + imageSize.Width) + "&height=") + imageSize.Height);
					}
				}
				else {
					 if (!(userFbId == default(string))) {
						resultUri = (((((("https://graph.facebook.com/") + userFbId) + "/picture?width=") + imageSize.Width) + "&height=") + imageSize.Height);
					}
					else {
						 if ((!(imageUrl == default(string)) && !isFb)) {
							
							global::EReg regHttpsCover =new global::EReg("http:", "i");
							
							if (regHttpsCover.match(imageUrl)) {
								// Without the g flag only the first "http:" is replaced. With no
								// URL and no id, the empty string is returned.
								imageUrl = regHttpsCover.replace(imageUrl, "https:");
							}
							
							resultUri = imageUrl;
						}
					}
				}
				
				// The trailing object carries call-site details (method, class and file) for the
				// log entry.
				PFLog.d((((((((((((("Create url = " + resultUri) + " for imageUrl = ") + imageUrl) + ", userFbId = ") + userFbId) + ", imageSize = (") + imageSize.Width) + ", ") + imageSize.Height) + ")"))), null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getPlayerImageUri", "lorvinor.utils.NetworkUtils", "NetworkUtils.hx"}, new int[]{1981972957}, new double[]{44d}));
			}
			
			return resultUri;
		}
		
	}
}
