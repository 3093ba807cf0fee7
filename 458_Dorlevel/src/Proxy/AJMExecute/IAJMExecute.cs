/*
 * Contract for a job executor: it runs on input data, exposes a status message, and names its
 * input type and that type's assembly.
 */
using System;
using Dorlevel.WCF;
using Dorlevel.Core.Data;
using Dorlevel.Database.DAL;

namespace Dorlevel.Proxy.AJMExecute
{
    public interface IAJMExecute
    {
        AJMStatus Execute( NECOInputData inputData);

        string StatusMsg { get;}

        Type GetInputDataType();
        string GetInputDataAssemblyName();
    }
}
