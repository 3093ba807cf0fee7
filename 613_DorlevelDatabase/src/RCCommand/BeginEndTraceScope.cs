/*
 * Brackets a command execution in trace output: the constructor records the start and keeps its
 * id, and Dispose records the end with that id.
 */
namespace Dorlevel.Database.RCCommand;


using System;
using System.Data;
using Dorlevel.Diagnostics;


class BeginEndTraceScope : IDisposable
{

	Guid fTraceId;

	IDbCommand fComm;

	public BeginEndTraceScope(IDbCommand comm)
	{
		fComm = comm;
		fTraceId = RCTrace.TraceBeginCommandText(comm);
	}

	#region IDisposable Members

	public void Dispose()
	{
		RCTrace.TraceEndCommandText(fComm, fTraceId);
		GC.SuppressFinalize(this);
	}

	#endregion
}
