/*
 * Abstract base for slip pages. Derived pages supply the container caption, the DPart manager, the
 * part to activate and the hashtable key of the slip number. On first load with no open mode, the
 * part opens on its first record. Consume, from IConsume, opens it by key in FindRecord mode. The
 * page also registers its caption with a language bag and requests three parameter keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.Common;
using System.Collections;

namespace Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes
{
    public abstract class TSSlipBusinessPage : TSBusinessPage, IConsume, ICodeDefinition
    {
        protected abstract LanguageResource ContainerCaption { get; }
        protected LanguageBagExtender LangBag = new LanguageBagExtender();

        /// <summary>
        /// Adds the LangBag extender to the page's controls; DoAddManualLanguageResource later
        /// registers ContainerCaption with it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.Controls.Add(LangBag);
        }

        /// <summary>
        /// Only on the first request and only when no open mode is set, the part is activated on
        /// its first record.
        /// </summary>
        protected override void DoDataBind()
        {
            base.DoDataBind();
            if (!IsPostBack)
            {
                if (this.FormOpenMode == FormOpenMode.None)
                {
                    DoGetActiveDPM().ActivateDPart(DoGetDPCToActivate(), DBNavigation.First);
                }
            }            
        }

        protected abstract RCDPartManager DoGetActiveDPM();

        protected abstract RCDPartControl DoGetDPCToActivate();

        protected override PackageType GetPackageType()
        {
            return PackageType.TEMELSET;
        }

        protected override void DoAddManualLanguageResource()
        {
            base.DoAddManualLanguageResource();
            LangBag.AddControlPropRes((this.Page as RCPage), ContainerCaption, "ContainerCaption");
        }

        /// <summary>
        /// Requests the FX, project and salesman system parameter keys in addition to the base
        /// keys.
        /// </summary>
        protected override void DoAddParameterKeyList(List<string> list)
        {
            base.DoAddParameterKeyList(list);
            list.Add("Core.FXSystem");
            list.Add("Core.Project");
            list.Add("Core.SalesmanSystem");
        }

        private bool fConsumed = false;
        protected abstract string DoGetCodeIDKeyOfSlipNo();
        /// <summary>
        /// Does something only on the first request. For None it opens the first record. For
        /// FindRecord it reads the slip ID from ht under the derived key, using an empty string
        /// when that key is missing, and opens the part with FindKey. Other modes do nothing, and
        /// fConsumed is set on every call.
        /// </summary>
        public void  Consume(Hashtable ht)
        {
            if (!IsPostBack)
            {
                switch (FormOpenMode)
                {
                    case FormOpenMode.None:
                        DoGetActiveDPM().ActivateDPart(DoGetDPCToActivate(), DBNavigation.First);
                        break;
                    case FormOpenMode.FindRecord:

                        string  SlipID =
                            RCCoreLib.Assigned(ht[DoGetCodeIDKeyOfSlipNo()])
                            ? ht[DoGetCodeIDKeyOfSlipNo()].ToString()
                            : String.Empty;

                        string AutoContinue = "";

                        DoGetActiveDPM().ActivateDPart(DoGetDPCToActivate(), (DBNavigation.FindKey), SlipID, AutoContinue);
                        break;
                }
            }

            fConsumed = true;
        }

        /// <summary>
        /// Lists the single hashtable key that Consume reads.
        /// </summary>
        public string[] Keys
        {
            get { return new string[] { DoGetCodeIDKeyOfSlipNo() }; }
        }
    }
}
