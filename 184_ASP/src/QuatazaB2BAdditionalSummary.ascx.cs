/*
 * Shows order totals and total weight in a seven-row table by passing SearchKeys to each number
 * label's FillRecord; the labels are only assigned once FrameworkInitialize has built the control
 * tree.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Customization_Quataza_B2B_Controls_QuatazaB2BAdditionalSummary : RBaseCustomizationUserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }

    public override void Initialize()
    {
        // Each label has its own DataField, so all seven use the same SearchKeys but show
        // different columns.
        dblblGrossTotal.FillRecord(this.SearchKeys);
        dblblLineDisc.FillRecord(this.SearchKeys);
        dblblSubTotal.FillRecord(this.SearchKeys);
        dblblVATTotal.FillRecord(this.SearchKeys);
        dblblFinalTotal.FillRecord(this.SearchKeys);
        dblblTopMik.FillRecord(this.SearchKeys);
        dblblCost1.FillRecord(this.SearchKeys);
    }
}
