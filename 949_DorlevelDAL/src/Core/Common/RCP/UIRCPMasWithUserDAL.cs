/*
 * Extends the RCPMASWITHUSER layout with two grid-only columns: trace status text read from slot
 * 88, and a view-detail image button.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Common.RCP;

using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Common.RCP
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "UIRCPMasWithUserDAL", "RCPMASWITHUSER", new int[] { 0 })]
    public class UIRCPMasWithUserDAL : RCPMasWithUserDAL
    {
        [RTMColumnExpression(88, "TRACESTATUSASSTRING")]
        public string TraceStatusAsString
        {
            get { return GetValue<String>(88); }
        }

        // RECID holds a Guid, so the expression converts it to a string before passing it as the
        // button argument.
        [ImgButtonExpression(16, "BTNVIEWDETAIL",
            "'NImages/go.png'", "'P_Image'", "Convert(RECID, 'System.String')")]
        public string ImageBtn
        {
            get { return ""; }
        }
    }
}
