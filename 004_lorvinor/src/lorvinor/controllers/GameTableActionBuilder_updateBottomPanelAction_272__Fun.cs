/*
 * Zero-argument step that holds the optional actions and, when invoked, passes them to the
 * builder's updateBottomPanel together with the pending action.
 */
namespace lorvinor.controllers
{
	/// <summary>
	/// The action buttons show the round's actions; a pre-selected action stays checked.
	/// </summary>
	public class GameTableActionBuilder_updateBottomPanelAction_272__Fun : global::haxe.lang.Function
	{
		public GameTableActionBuilder_updateBottomPanelAction_272__Fun(global::lorvinor.data.dto.OptionalActionsDTO actionsInfo, global::lorvinor.controllers.GameTableActionBuilder _gthis) : base(0, 0)
		{
			this.actionsInfo = actionsInfo;
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The pending action id and amount are read from the poker actions helper when the
			// step runs, not when it is built, and are passed as nullables that carry a value.
			this._gthis.updateBottomPanel(this.actionsInfo, new global::haxe.lang.Null<int>(this._gthis._pokerActionsHelper.pendingActionId, true), new global::haxe.lang.Null<double>(this._gthis._pokerActionsHelper.pendingActionAmount, true));
			return null;
		}
		
		
		public global::lorvinor.data.dto.OptionalActionsDTO actionsInfo;
		
		public global::lorvinor.controllers.GameTableActionBuilder _gthis;
		
	}
}
