/*
 * Declares two small contracts in different namespaces: one loads POPS and returns a value toward
 * a settable destination, and the other only loads POPS.
 */
using System.Web;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.WebForms.Common.Design;
using Dorlevel.Core.Design.Web.Common.Design;

namespace Dorlevel.Core.Design.Web.Common.Design
{
   public interface ILoadPOPSPG
    {
        void loadPOPS();
        string getValue();
        string Destination { get; set; }
    }
}

namespace Dorlevel.WEB.WebForms.Common.Design
{
   public interface ILoadPOPSPrint
   {
       void loadPOPS();
   }
}
