/*
 * A first step of a log-sending state machine: process starts PFLog.send and returns a task that
 * resolves to the next state, SuccessState from the success callback or ErrorState from the
 * failure callback. The two nested callbacks share one TaskCompletionSource and use trySetResult,
 * so only the first callback to fire decides the next state. Both turn their argument into text
 * the same way, and the failure path drops that text when the constructor's flag says no error
 * message is needed.
 */
using haxe.lang;
using hxasync;
using hxasync.cancellation;

namespace lorvinor.log
{
	public class InitialState : SendLogsState
	{
		public InitialState(ISendLogsController stateOwner, Null<bool> errorMessageRequired) : base(stateOwner)
		{
			// An absent value counts as true: null gives true, false gives false, true gives true.
			this._errorMessageRequired = !errorMessageRequired.hasValue || errorMessageRequired.value;
		}

		public override Task<SendLogsState> process()
		{
			var taskSource = new TaskCompletionSource<SendLogsState>(default(CancellationTokenSource));
			this.sendData(new SendSucceededCallback(taskSource, this), new SendFailedCallback(taskSource, this));
			return taskSource.task;
		}

		public virtual void sendData(Function success, Function fail)
		{
			PFLog.send(success, fail);
		}

		public bool _errorMessageRequired;

		private sealed class SendSucceededCallback : Function
		{
			private readonly TaskCompletionSource<SendLogsState> _taskSource;
			private readonly InitialState _state;

			public SendSucceededCallback(TaskCompletionSource<SendLogsState> taskSource, InitialState state) : base(1, 0)
			{
				_taskSource = taskSource;
				_state = state;
			}

			public override object __hx_invoke1_o(double numberMessage, object message)
			{
				string text = message == Runtime.undefined ? Runtime.toString((object)numberMessage) : Runtime.toString(message);
				_taskSource.trySetResult(new SuccessState(_state._stateOwner, text));
				return null;
			}
		}

		private sealed class SendFailedCallback : Function
		{
			private readonly TaskCompletionSource<SendLogsState> _taskSource;
			private readonly InitialState _state;

			public SendFailedCallback(TaskCompletionSource<SendLogsState> taskSource, InitialState state) : base(1, 0)
			{
				_taskSource = taskSource;
				_state = state;
			}

			public override object __hx_invoke1_o(double numberMessage, object message)
			{
				string text = message == Runtime.undefined ? Runtime.toString((object)numberMessage) : Runtime.toString(message);
				_taskSource.trySetResult(new ErrorState(_state._stateOwner, _state._errorMessageRequired ? text : ""));
				return null;
			}
		}
	}
}
