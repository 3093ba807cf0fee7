using System.Collections;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Base page of the cheque and promissory-note history pages (details above, movements below).
    /// The page is opened from a note number link (CodeLinkPageFactory): the number arrives under
    /// CPNNoCodeID and goes to the details control, which loads the note and produces its log for
    /// the history control.
    /// </summary>
    public abstract class CPNHistory<UI, POPS> : RCUIBusinessPage<UI, POPS>, IConsume, ICodeDefinition
        where UI : NECOUI<POPS>
        where POPS : NECOPOPS
    {
        /// <summary>
        /// The details control that takes the note number.
        /// </summary>
        protected abstract IDataProcess CPNDataUserControl { get; }

        /// <summary>
        /// The code id under which the note number is handed to the page.
        /// </summary>
        protected abstract string CPNNoCodeID { get; }

        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        /// <summary>
        /// The settings the details control reads to show or hide its fields.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Core.FXSystem");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
            list.Add("CustomerReportCode");
        }

        /// <summary>
        /// Runs in the page's load on every request, before the controls' load, so the details
        /// control has the number when it binds.
        /// </summary>
        public void Consume(Hashtable ht)
        {
            if (FormOpenMode == FormOpenMode.FindRecord && RCCoreLib.Assigned(ht) && RCCoreLib.Assigned(ht[CPNNoCodeID]) && RCCoreLib.Assigned(CPNDataUserControl))
                CPNDataUserControl.SetData(ht[CPNNoCodeID]);
        }

        public string[] Keys
        {
            get { return new string[] { CPNNoCodeID }; }
        }
    }
}
