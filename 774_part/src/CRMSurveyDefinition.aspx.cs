/*
 * Checks the page's read right and builds save, cancel and delete action items, each shown only
 * when its named button right is granted.
 */
using Dorlevel.WEB.UI;

public partial class NPTemelSet_CRM_CRMSurveyDefinition : NPWebPage
{
    public override void CheckRights()
    {
        JS.Set(this.GetType(), "JSon", "JSon", "");

        // A missing parameter compares as null, so only the exact text "Yeni Anket" sets the flag.
        bool isNewSection = Request.QueryString["a"] == "Yeni Anket";

        CheckRights("RC-PT-SURV-R", !isNewSection);
        // When the rights manager raises HandledException, rights are reapplied to PageActions.
        RightsButtonManager.HandledException += (er) => RightsButtonManager.SetRights(PageActions);
    }
    public void GetPageActions(ActionBandMaster actionBand)
    {
        ActionBandMasterItem save = actionBand.Items.Add("Kaydet", Icons.Save, "Kaydet");
        ActionBandMasterItem cancel = actionBand.Items.Add("İptal", Icons.Close, "İptal");
        ActionBandMasterItem delete = actionBand.Items.Add("Sil", Icons.Delete, "Sil");

        actionBand.Items[save].Visible = RightsButtonManager.RButton("Net.CrmSurveyDefinition.SaveButton");
        actionBand.Items[cancel].Visible = RightsButtonManager.RButton("Net.CrmSurveyDefinition.UndoButton");
        actionBand.Items[delete].Visible = RightsButtonManager.RButton("Net.CrmSurveyDefinition.DeleteButton");
    }
}
