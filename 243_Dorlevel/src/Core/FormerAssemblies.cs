using System;
using System.Reflection;

namespace Dorlevel.Core
{
    /// <summary>
    /// The parts were shipped as separate assemblies, and the catalogs and type names of the code still name
    /// them ("Dorlevel.DM.Core.Invoice.InvoiceEDM,RCBusiness"). Here every part is built into this one library,
    /// so a load of one of those assemblies that finds no file of that name is answered with this library.
    /// </summary>
    internal static class FormerAssemblies
    {
        private static readonly string[] Names =
        {
            "RCBusiness", "RCLookUpUIService", "RCReporting", "RCUIService", "RCBLLSys", "RCSystem", "RCWorkflow",
            "RCWebUI", "RCWebSys", "BLLService", "Lorlato.Core.B2B.BLL", "Quataza.B2B.BLL", "Dorlevel.Common.DM",
            "Dorlevel.Core.Customer.DM", "Dorlevel.Core.Inventory.DM", "Dorlevel.Core.Invoice.DM", "Dorlevel.Core.Cash.DM",
            "Dorlevel.Core.CostAccounting.DM", "Dorlevel.Core.RQ.DM", "Dorlevel.Core.Accounting.DM",
            "Dorlevel.Core.CheckPromissoryNotes.DM", "Dorlevel.Core.Statement.DM", "Dorlevel.Core.Design.DM",
            "Dorlevel.Core.MRP.DM"
        };

        /// <summary>Runs when the library is loaded, before any of its code looks a type up by name.</summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            AppDomain.CurrentDomain.AssemblyResolve += Resolve;
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;
            return Array.IndexOf(Names, name) >= 0 ? typeof(FormerAssemblies).Assembly : null;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>Marks a module initializer; .NET Framework 4.8 does not define the attribute the compiler looks for.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
