#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.BLL;
using Dorlevel.Diagnostics;
using Dorlevel.Database;
using Dorlevel.Core.Serialization;
using Dorlevel.WCF;
using Dorlevel.Proxy.RCP;
using Dorlevel.DAL.Common;
using Dorlevel.Data;
using System.ServiceModel;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;

#endregion

namespace Dorlevel.RCP
{
	/// <summary>
	/// Trace listener that filters trace messages by the logon and the constraint it was created
	/// with, and batches the accepted ones for sending to the trace center service.
	/// </summary>
	public class RCPListener : TraceListener
	{
		#region Private Variables

		private Guid fTraceId;

		private LogonDetail fLogonDetail;

		private TraceConstraints fConstraint;

		private Buffering<String> fBuffering;

		#endregion

		#region Private Methods

		private bool CheckConstraintsWithMessage(TraceItem t_item, TraceConstraints fConstraint)
		{
			if (!fConstraint.Items.Equals(t_item))
			{
				return false;
			}

			return true;
		}

		private TraceData DoDeserializeMessage(string message)
		{
			return RCSerialization.DeSerializeObject(null, message) as TraceData;
		}

		private string DoSerializeMessage(TraceData obj)
		{
			return RCSerialization.SerializeObject(obj);
		}

		/// <summary>
		/// Sends one batch of messages to the trace center, tagged with the service name, trace id
		/// and logon detail. A proxy is created for each batch and disposed afterwards, and any
		/// error is rethrown to the caller.
		/// </summary>
		private void Buffer_OnBufferExceeded(string[] buffer)
		{
			try
			{
				using (TraceCenterFactory _proxy = TraceCenterFactory.CreateInstance())
				{
					_proxy.Channel.SaveTraceData(RedCodeProcessInformation.ServiceName,
						fTraceId, fLogonDetail, buffer);
				}
			}
			catch
			{
				throw;
			}
		}

		#endregion

		#region Constructors

		public RCPListener(Guid traceId, LogonDetail logonDetail, TraceConstraints constraint)
		{
			fTraceId = traceId;
			fLogonDetail = logonDetail;
			fConstraint = constraint;

			fBuffering = new Buffering<String>();
			fBuffering.OnBufferExceeded += new OnBufferExceeded<String>(Buffer_OnBufferExceeded);
			// The handler is attached before any message can be added, so every batch the buffer
			// hands out at its limit of 10 reaches Buffer_OnBufferExceeded.
			fBuffering.BufferLimit = 10;
		}

		#endregion

		#region Properties

		public Guid TraceId
		{
			get { return fTraceId; }
		}

		#endregion

		#region TraceListener Methods

		public override void Write(string message)
		{
			#region Global controls if global flag is on RCGlobals.CheckGlobals

			// With global checks on, a message is dropped unless the current logon has the same
			// application id and package segment key as the listener's logon, and its user id or
			// user group id is in the constraint's user list.
			if(RCGlobals.CheckGlobals)
			{
				LogonDetail currentLogonDetail = LogonDetail.currentLogonDetail;

				if (!currentLogonDetail.ApplicationId.Equals(fLogonDetail.ApplicationId) ||
					!currentLogonDetail.PackageSegmentInformationKey.Equals(fLogonDetail.PackageSegmentInformationKey))
				{
					return;
				}

				if (!fConstraint.UserList.Exists(p => p == currentLogonDetail.UserId || p == currentLogonDetail.UserGrpId))
				{
					return;
				}
			}

			#endregion

			#region Controls if constraint exist

			// This is the full set of trace items. When the constraint equals it, every message
			// passes without being deserialized.
			TraceItem defaultTraceItem = TraceItem.Exception | TraceItem.CommandText | TraceItem.CustomInfo | TraceItem.ObjectMethod | TraceItem.ObjectEvent
				| TraceItem.WCF | TraceItem.WF | TraceItem.Caching | TraceItem.AJM | TraceItem.Report;

			bool _constraintsOK = fConstraint.Items.Equals(defaultTraceItem);

			if (!_constraintsOK)
			{
				var tmpData = DoDeserializeMessage(message);

				// A message passes only if all its item flags are within the constraint. For
				// example, CommandText|WCF checked against CommandText|WCF|Report keeps both
				// flags, so it is accepted, while Exception checked against the same constraint
				// gives 0 and is rejected.
				_constraintsOK = (tmpData.TraceItem & fConstraint.Items) == tmpData.TraceItem;
			}

			#endregion

			if (_constraintsOK)
			{
				// A failed add is not thrown; it is written to the event log with the buffer's
				// last error.
				if (!fBuffering.AddItem(message))
				{
					RCEventLog.WriteError("TraceServer - AddItemError - " + fBuffering.LastError);
				}
			}
		}

		public override void WriteLine(string message)
		{
			// Adds a newline and goes through Write, so the same filtering and buffering apply.
			Write(message + "\n");
		}

		#endregion

		#region Public Methods

		public void ClearBuffer()
		{
			fBuffering.SaveAndClearBuffer();
		}

		#endregion
	}

	/// <summary>
	/// Each call gets a new instance, so fRCPListener is not kept between calls, and listeners are
	/// reached again only through the global Trace.Listeners collection.
	/// </summary>
	[ServiceBehavior(IncludeExceptionDetailInFaults = true, ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Single,
		InstanceContextMode = InstanceContextMode.PerCall)]
	public class RCPClientImplementation : IRCPClient
	{
		#region Private Variables

		private RCPListener fRCPListener;

		#endregion

		#region Public Methods

		/// <summary>
		/// Opens a host for this class at an endpoint named from the service name plus
		/// "_rcpservice" on the given machine and port.
		/// </summary>
		public static RCWCFHost OpenRCPHost(ServiceName serviceName, string machineName, int port)
		{
			RCWCFHost _host = new RCWCFHost(typeof(RCPClientImplementation));
			_host.AddEndPoint(new RCWCFEndPoint(typeof(IRCPClient), GetRCPServiceName(serviceName), machineName, port));
			_host.Open();

			return _host;
		}

		public static string GetRCPServiceName(ServiceName serviceName)
		{
			return String.Concat(serviceName.ToString(), "_rcpservice");
		}

		#endregion

		#region IRCPClient Members

		/// <summary>
		/// Registers the listener for the whole process, so every later Trace write passes through
		/// its filters.
		/// </summary>
		public void AddListener(Guid traceId, Dorlevel.Database.LogonDetail logonDetail, Dorlevel.DAL.Common.RCP.TraceConstraints constraint)
		{
			fRCPListener = new RCPListener(traceId, logonDetail, constraint);
			Trace.Listeners.Add(fRCPListener);
		}

		/// <summary>
		/// Only the first listener with a matching trace id is unregistered, and its buffer is
		/// saved and cleared after removal.
		/// </summary>
		public void RemoveListener(Guid traceId)
		{
			foreach (TraceListener _listener in Trace.Listeners)
			{
				if (_listener is RCPListener)
				{
					if ((_listener as RCPListener).TraceId.ToString().Equals(traceId.ToString()))
					{
						Trace.Listeners.Remove(_listener);
						(_listener as RCPListener).ClearBuffer();
						break;
					}
				}
			}
		}

		public void Pause(Guid traceId)
		{
		}

		public void Resume(Guid traceId)
		{
		}

		#endregion
	}
}
