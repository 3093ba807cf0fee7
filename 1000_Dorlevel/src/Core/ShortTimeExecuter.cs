using System;
using System.Threading;


namespace Dorlevel.Core
{
	/// <summary>
	/// Runs a callback on its own thread and waits up to a time limit. A callback that runs past
	/// the limit is aborted and reported as TimeOut.
	/// </summary>
	public static class ShortTimeExecuter
	{
		public static readonly TimeSpan DEFAULT_SHORT_TIME_SPAN = new TimeSpan(0, 0, 30);

		public static ShortTimeExecutionResult ExecuteInShortTime(IShortTimeExecuter shortTimeExecuter, TimeSpan timeSpan, params object[] args)
		{
			using (ShortTimeExecuterClass threadData = new ShortTimeExecuterClass(shortTimeExecuter, args))
			{
				ThreadStart ts = new ThreadStart(threadData.Execute);
				Thread th = new Thread(ts);
				th.Start();
				// On timeout, Abort raises ThreadAbortException inside the worker. Join then waits
				// until the worker's catch block has recorded its result.
				if (!threadData.WaitHandle.WaitOne(timeSpan, true))
				{
					th.Abort();
					th.Join();
				}

				// Only Error is raised here. TimeOut and Ok are returned to the caller.
				if (threadData.LastOperationResult.Equals(ShortTimeExecutionResult.Error))
					RCCoreLib.RaiseErr(threadData, typeof(RCException<ShortTimeExecuterClass>), "Short time execution block failed.", threadData.LastException);

				return threadData.LastOperationResult;
			}


		}

		public static ShortTimeExecutionResult ExecuteInShortTime(IShortTimeExecuter shortTimeExecuter, params object[] args)
		{
			return ExecuteInShortTime(shortTimeExecuter, DEFAULT_SHORT_TIME_SPAN, args);
		}

		private class ShortTimeExecuterClass : IDisposable
		{
			private IShortTimeExecuter fShortTimeExecuter;
			public AutoResetEvent WaitHandle = new AutoResetEvent(false);
			private Dorlevel.Packages.Globals.RCPackGlobal fMainPackGlobal = null;
			private object[] fArgs;

			public ShortTimeExecutionResult LastOperationResult;
			public System.Exception LastException;

			public ShortTimeExecuterClass(IShortTimeExecuter shortTimeExecuter, params object[] args)
			{
				fShortTimeExecuter = shortTimeExecuter;
				fArgs = args;

				// The current global is captured on the calling thread so that the worker can make
				// the same global current before it runs the callback.
				if (Dorlevel.Packages.Globals.RCGlobals.CheckGlobals)
					fMainPackGlobal = Dorlevel.Packages.Globals.RCGlobals.Current;
			}

			public void Execute()
			{
				try
				{
					if(RCCoreLib.Assigned(fMainPackGlobal))
						Dorlevel.Packages.Globals.RCGlobals.MakeSessionGlobalByRCGlobal(fMainPackGlobal);
						
						fShortTimeExecuter.Execute(fArgs);
					LastOperationResult = ShortTimeExecutionResult.Ok;
				}
				catch (System.Exception ex)
				{
					if (ex is ThreadAbortException)
					{
						// Without ResetAbort the abort would be re-raised at the end of the catch
						// block. The TimeOut result is recorded before the handle is set.
						Thread.ResetAbort();
						LastOperationResult = ShortTimeExecutionResult.TimeOut;
					}
					else
					{
						LastOperationResult = ShortTimeExecutionResult.Error;
						LastException = ex;
					}
				}
				WaitHandle.Set();

			}

			#region IDisposable Members

			public void Dispose()
			{
				RCCoreLib.DisposeObject(WaitHandle);
				GC.SuppressFinalize(this);
			}

			#endregion
		}

		public interface IShortTimeExecuter
		{
			void Execute(params object[] args);
		}
	}
}
