/*
 * ExternalDataExchange marks this interface for local communication with workflows; it exposes one
 * notify event.
 */
using System;

using Dorlevel.Database;
using Dorlevel.Packages;

using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace Dorlevel.Workflow
{
    [ExternalDataExchange]
    public interface IWFManagerService
    {
        event EventHandler<WfNotifyEventArgs> OnNotify;
    }
}
