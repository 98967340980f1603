using System;
using haxe;
using haxe.lang;
namespace lorvinor.storage{
	/// <summary>
	/// How Storage turns a key into the stored key: ExactKey keeps it as it is (shared by every
	/// user), UserSpecific appends the user id, SocialNetworkSpecific appends the user's social
	/// network id. Each index is its position in __hx_constructs.
	/// </summary>
	[Serializable]
	public class StorageMode : global::haxe.lang.Enum
	{
		public    StorageMode(int index) : base(index){
		}
		
		
		public override   string getTag() {
			return global::lorvinor.storage.StorageMode.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"ExactKey", "UserSpecific", "SocialNetworkSpecific"};
		
		public static readonly global::lorvinor.storage.StorageMode ExactKey = new global::lorvinor.storage.StorageMode(0);
		
		public static readonly global::lorvinor.storage.StorageMode UserSpecific = new global::lorvinor.storage.StorageMode(1);
		
		public static readonly global::lorvinor.storage.StorageMode SocialNetworkSpecific = new global::lorvinor.storage.StorageMode(2);
		
		
	}
}
