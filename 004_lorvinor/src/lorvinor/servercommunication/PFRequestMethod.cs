/*
 * Two request methods as enum cases: GET at index 0 and POST at index 1. getTag looks up the name
 * by index, so a new case must be added to __hx_constructs at its own index as well.
 */
using System;
using haxe;
using haxe.lang;
namespace lorvinor.servercommunication{
	/// <summary>
	/// HTTP method of a request message. Each index is its position in __hx_constructs.
	/// </summary>
	[Serializable]
	public class PFRequestMethod : global::haxe.lang.Enum
	{
		public    PFRequestMethod(int index) : base(index){
		}
		
		
		public override   string getTag() {
			// The tag is the method's name as sent, for example "POST" for index 1.
			return global::lorvinor.servercommunication.PFRequestMethod.__hx_constructs[this.index];
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"GET", "POST"};
		
		public static readonly global::lorvinor.servercommunication.PFRequestMethod GET = new global::lorvinor.servercommunication.PFRequestMethod(0);
		
		public static readonly global::lorvinor.servercommunication.PFRequestMethod POST = new global::lorvinor.servercommunication.PFRequestMethod(1);
		
		
	}
}
