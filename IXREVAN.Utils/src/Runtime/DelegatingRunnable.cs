/*
 * Adapts an Action<object> to IRunnable by passing Run's context straight to the delegate.
 */
using System;

namespace IXREVAN.Utils.Runtime
{
	public class DelegatingRunnable : IRunnable
	{
		private Action<object> runnableDelegate;

		public DelegatingRunnable(Action<object> runnableDelegate)
		{
			this.runnableDelegate = runnableDelegate;
		}

		public void Run(object context)
		{
			runnableDelegate(context);
		}
	}
}
