namespace lorvinor.serverpopup.inapp
{
	/// <summary>
	/// Runs the action behind an in-app popup's button, resolved by the action's name
	/// (ServerPopupMapping.getInAppName). The action's values (the attributes of the popup's
	/// action tag) are given with setupAction; the action starts with the controller and ends with
	/// the ServerPopupResult the lobby or table acts on.
	/// </summary>
	public class InAppActionController : global::sydenor.common.controllers.infra.ControllerWithResultBase<global::lorvinor.serverpopup.ServerPopupResult>, global::hxautofac.IInjectable
	{
		public InAppActionController()
		{
		}

		public global::haxe.ds.StringMap<object> _action;

		public virtual void setupAction(global::haxe.ds.StringMap<object> action)
		{
			this._action = action;
		}

		/// <summary>
		/// defaultValue when the action has no such value.
		/// </summary>
		public virtual string getParam(string name, string defaultValue)
		{
			if (this._action == null || !this._action.exists(name))
			{
				return defaultValue;
			}
			return global::haxe.lang.Runtime.toString(this._action.@get(name).toDynamic());
		}

		/// <summary>
		/// Null when the action gives no such number.
		/// </summary>
		public virtual global::haxe.lang.Null<double> getNumberParam(string name)
		{
			string value = this.getParam(name, null);
			if (value == null || value == "")
			{
				return default(global::haxe.lang.Null<double>);
			}
			return new global::haxe.lang.Null<double>(global::Std.parseFloat(value), true);
		}

		public override void onStart()
		{
			this.runAction();
		}

		/// <summary>
		/// An action that only tells its listeners to act ends at once with its result.
		/// </summary>
		public virtual void runAction()
		{
			this.completeWith(global::lorvinor.serverpopup.ServerPopupResultType.CLOSED, null);
		}

		public virtual void completeWith(global::lorvinor.serverpopup.ServerPopupResultType type, object data)
		{
			this.complete(new global::lorvinor.serverpopup.ServerPopupResult(data, type, null));
		}
	}
}
