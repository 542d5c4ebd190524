/*
 * Adapts a delegate to IResultCallback, so each ProcessResult call passes its result straight to
 * the stored action.
 */
using System;

namespace IXREVAN.Utils.Runtime
{
	public class ActionResultCallback : IResultCallback
	{
		private Action<IResult> action;

		public ActionResultCallback(Action<IResult> action)
		{
			this.action = action;
		}

		public void ProcessResult(IResult result)
		{
			action(result);
		}
	}
}
