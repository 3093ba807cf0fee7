/*
 * Builds and saves a custom form for a test page. On load, it asks the business layer for the
 * "Test3" form definitions, wraps one in an RCCustomFormUC and adds it to divForms. On the button
 * click, it serializes that control's form with version info and inserts it as a new record under
 * UI class "Test1". The click reads custForm1, which only DoFormLoad assigns, so that load step
 * must run first in the same request.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.CustomForms;
using Dorlevel.Core.Serialization;
using Dorlevel.Database.DAL.CustomForms;
using static Dorlevel.Catalog.Catalogs.DM; 
using Dorlevel.Packages;
using Dorlevel.DAL.Customization;
using Dorlevel.DM.Common;

namespace Dorlevel.WEB.UI
{
    [BWFCommonProgram]
    [BWFCommonModule]
    public partial class CustomFormTest : Dorlevel.WEB.UI.RCBusinessPage
    {
        protected System.Web.UI.HtmlControls.HtmlGenericControl divForms;
        protected System.Web.UI.WebControls.Button btnSub;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        /// <summary>
        /// Set in DoFormLoad and read in btnSubClick.
        /// </summary>
        private Dorlevel.WEB.UI.CustomForms.RCCustomFormUC custForm1;

        protected new System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected new ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected override void DoFormLoad(object sender, EventArgs e)
        {
            base.DoFormLoad(sender, e);

            // The business call is chosen by catalog key and method name; the as cast yields null
            // if the result is not a CustomForm array.
            Dorlevel.Database.DAL.CustomForms.CustomForm[] customForm = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_DM, "GetUICustomForm", "Test3") as Dorlevel.Database.DAL.CustomForms.CustomForm[];

            // Each pass overwrites custForm1, so with three definitions only the third is shown,
            // at 1000 px width.
            foreach (Dorlevel.Database.DAL.CustomForms.CustomForm cf in customForm)
            {
                cf.Style.Width = Dorlevel.Database.DAL.CustomForms.Unit.Pixel(1000);
                custForm1 = new RCCustomFormUC(cf);
            }

            divForms.Controls.Add(custForm1);
        }

        protected override bool GetIsDesignedForAllPackages()
        {
            return true;
        }

        protected void btnSubClick(object sender, EventArgs e)
        {
            using (RCEkFormDAL customForm = new RCEkFormDAL())
            {
                // Fields are set between StartNewRecord and CommitNewRecord, which closes the new
                // record before the insert.
                customForm.StartNewRecord();
                customForm.PackageType = PackageType.TEMELSET;
                customForm.UIClassName = "Test1";
                // Version and data come from one serialization call and are stored side by side.
                SerializationResult sr = RCSerialization.SerializeWithVersionInfo(null, custForm1.CustomForm);
                customForm.SerializationVersion = sr.Version;
                customForm.FormSerializedString = sr.Data;

                customForm.CommitNewRecord();

                //// kaydet
                using (RCEkFormDM dm = new RCEkFormDM())
                {
                    // The using blocks dispose the DM and the DAL record once the insert returns.
                    dm.Insert(customForm);
                }

            }
        }



    }
}
