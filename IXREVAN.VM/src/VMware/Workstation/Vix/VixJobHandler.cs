/*
 * Turns an asynchronous VIX job into a blocking call. The Callback is handed to a VIX function,
 * and RunJob then polls a completion event every 500 ms until HandleJob sets it. On completion,
 * HandleJobResult reads the job's error code along with any requested properties into the caller's
 * VixProperty buffers, and RunJob turns a failure into a VixException. Found-item events go to
 * HandleFoundItem, which subclasses override. RunJob releases the job handle whether the job
 * succeeds, fails or is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
	/// <summary>
	/// Implements a callback for handling various VIX commands.
	/// </summary>
	public class VixJobHandler : IDisposable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public VixJobHandler(ProgressRoutine progressRoutine = null, params VixProperty[] requestedProperties)
		{
			this.progressRoutine = progressRoutine;
			this.Properties = requestedProperties;

			completionEvent = new ManualResetEvent(false);
			error = VixError.VIX_OK;
		}

		/// <summary>
		/// The requested properties.
		/// </summary>
		public readonly VixProperty[] Properties;

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		public void Dispose()
		{
			completionEvent.Dispose();
		}

		/// <summary>
		/// Returns the VIX callback.
		/// </summary>
		public VixEventProc Callback
		{
			get { return HandleJob; }
		}

		/// <summary>
		/// Waits for job completion.
		/// </summary>
		public void RunJob(VixHandle jobHandle)
		{
			try
			{
				while (!completionEvent.WaitOne(500))
				{
					// A missing progress routine counts as continuing. A false return cancels: it
					// sets the event so that later callbacks are dropped, then throws
					// OperationCanceledException.
					bool progress_ = progressRoutine?.Invoke(0, 0) ?? true;
					if (!progress_)
					{
						completionEvent.Set();
						error = VixError.VIX_E_CANCELLED;

						OperationCanceledException ex = new OperationCanceledException();
						throw ex;
					}
				}

				if (VixInterop.VIX_FAILED(error))
					throw new VixException(error);
			}
			finally
			{
				VixInterop.Vix_ReleaseHandle(jobHandle);
			}
		}

		/// <summary>
		/// Processes various events.
		/// </summary>
		private void HandleJob(VixHandle jobHandle, VixEventType eventType, VixHandle moreEventInfo, IntPtr clientData)
		{
			// Events that arrive after completion or cancellation are ignored.
			if (completionEvent.WaitOne(0))
				return;

			switch (eventType)
			{
				case VixEventType.VIX_EVENTTYPE_JOB_COMPLETED:
					HandleJobResult(jobHandle);
					completionEvent.Set();
					break;

				case VixEventType.VIX_EVENTTYPE_FIND_ITEM:
					HandleFoundItem(jobHandle, moreEventInfo);
					break;
			}
		}

		/// <summary>
		/// Processes the completion result.
		/// </summary>
		protected virtual void HandleJobResult(VixHandle jobHandle)
		{
			using (VixProperty jobResultProp = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_ERROR_CODE, new VixLongPropertyValue()))
			{
				// The error-code property goes first and the requested properties follow, so one
				// VixGetPropertiesExt call fills them all.
				List<VixProperty> apiProps = new List<VixProperty>(Properties.Length + 1) { jobResultProp };
				apiProps.AddRange(Properties);

				error = VixInterop.VixGetPropertiesExt(jobHandle, apiProps.ToArray());
				VixError jobStatus = (VixError)jobResultProp.GetValue<VixLongPropertyValue>().Value;
				// A failed job status replaces the result of reading the properties; otherwise
				// that result stands.
				if (VixInterop.VIX_FAILED(jobStatus))
					error = jobStatus;
			}
		}

		/// <summary>
		/// Processes an item found event.
		/// </summary>
		protected virtual void HandleFoundItem(VixHandle jobHandle, VixHandle info)
		{
		}

		#region private members

		private readonly ProgressRoutine progressRoutine;
		private readonly ManualResetEvent completionEvent;
		private VixError error;

		#endregion private members
	}
}
