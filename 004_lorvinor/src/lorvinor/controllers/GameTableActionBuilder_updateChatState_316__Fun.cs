/*
 * One-argument predicate that tells whether a group id is among the groups the chat helper lists
 * for screen 1.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// Keeps a chat group that the side chat's screen lists.
	/// </summary>
	public class GameTableActionBuilder_updateChatState_316__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateChatState_316__Fun(global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(1, 0)
		{
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The id is read from the dynamic slot when it is set, and from the numeric slot
			// otherwise.
			int groupId = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((int) (__fn_float1) )) : (global::haxe.lang.Runtime.toInt(__fn_dyn1)) );
			global::Array<int> sideChatGroups = this._gthis._chatHelper.getGroupsFromScreen(1);
			// A null group list gives false, as does an id that is not in the list.
			return ( ( sideChatGroups != null ) && ( sideChatGroups.indexOf(groupId, default(global::haxe.lang.Null<int>)) != -1 ) );
		}
		
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
