/*
 * Shows a pageable grid of budget periods and lets the user narrow it by budget status through a
 * radio list. DoActivationDataBind applies the budget context filter. When SetData has stored a
 * record key from another part, that bind narrows the grid to that single INCKEYNO once and then
 * clears the key. Changing the radio selection replaces the grid filter through filterSource and
 * rebinds. A grid cell button opens the dpBudgetRegistration part with the button's command
 * arguments, and GetDPartFlowList describes the screen's flow as a localized tree.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;

/// <summary>
/// Raporlar için Dönem Listesini Bütçe Statüsüne Göre filtreleme ekranı
/// </summary>
[BWFProgram(1)]
[BWFModule(47)]
public partial class Budget_BudgetList : RCXGridUserControl<ButceMasGridUI, UIButceMasPOPS>, IDataFlow, IDataProcess
{
    /// <summary>
    /// These captions feed the status radio items and the radio list's tooltip in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource PREPARING_STATE = new LanguageResource(45, 288);//"Hazırlanıyor";
    private readonly LanguageResource READYTOENTRY_STATE = new LanguageResource(45, 289);//"Girişe Hazır";
    private readonly LanguageResource ACTIVE_STATE = new LanguageResource(45, 290);//"Aktif";
    private readonly LanguageResource LOCKED_STATE = new LanguageResource(45, 291);//"Kapanmış";
    private readonly LanguageResource REVISED_STATE = new LanguageResource(45, 301);//"Revize Edilmiş";
    private readonly LanguageResource ALL_STATE = new LanguageResource(779);//"Tümü";
    private readonly LanguageResource BUDGET_STATUS = new LanguageResource(45, 292);//"Bütçe Statüsü";

    #region Properties
    /// <summary>
    /// Kept in ViewState so the key set by SetData survives the postback until the next activation
    /// bind uses it; reads give -1 when RCCoreLib.Assigned rejects the stored entry.
    /// </summary>
    private Int32 RevisedBudgetId
    {
        get { return (RCCoreLib.Assigned(ViewState["RevBudgetId"]) ? Convert.ToInt32(ViewState["RevBudgetId"]) : -1); }
        set { ViewState["RevBudgetId"] = value; }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Replaces the whole filter, so the context filter set by DoActivationDataBind is not kept
    /// once the user picks a status.
    /// </summary>
    private void filterSource(byte state)
    {
        switch ((BudgetStatus)state)
        {
            // A Revised selection shows rows with exactly that status and with role Estimate or
            // Revised only.
            case BudgetStatus.Revised://revize ediliyse Hazırlanıyor,GirişeHazır,Aktif'de görülür.
                ActiveDataSource.Filters = new SQLAndGroup(
                    new SQLCondition("DURUMU", SQLOperator.EqualTo, state),
                    new SQLInCondition("ROL_ID",
                        Convert.ToByte(BudgetUserRole.Estimate),
                        Convert.ToByte(BudgetUserRole.Revised)));
                break;
            // These three statuses share one branch: an exact status match, with role Estimate,
            // Revised or Original.
            case BudgetStatus.Completed://GirişeHazır'sa Hazırlanıyor,GirişeHazır de görülür.
            case BudgetStatus.Active://Aktif'se Hazırlanıyor,GirişeHazır,Aktif'de görülür.
            case BudgetStatus.Locked://Kapanmışsa tüm statüler gözükür.
                ActiveDataSource.Filters = new SQLAndGroup(
                    new SQLCondition("DURUMU", SQLOperator.EqualTo, state),
                    new SQLInCondition("ROL_ID",
                        Convert.ToByte(BudgetUserRole.Estimate),
                        Convert.ToByte(BudgetUserRole.Revised),
                        Convert.ToByte(BudgetUserRole.Original)));
                break;
            // Any status not matched above lands here; it keeps all three roles and shows every
            // status except Entering.
            default:
                ActiveDataSource.Filters = new SQLAndGroup(
                     new SQLCondition("DURUMU", SQLOperator.NotEqualTo, BudgetStatus.Entering), //Girişe hazır dışındaki statüler gözüksün.
                    new SQLInCondition("ROL_ID",
                        Convert.ToByte(BudgetUserRole.Estimate),
                        Convert.ToByte(BudgetUserRole.Revised),
                        Convert.ToByte(BudgetUserRole.Original)));
                break;
        }

    }

    #endregion

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        // Items are addressed by position, so the radio list must hold at least five items in the
        // order Preparing, Ready to Entry, Active, Locked, All; reordering the markup would attach
        // the wrong captions.
        langBagBudgetStatus.AddControlPropRes(dgBudgetStatus, new LanguageResource(2597), "GroupCaption");
        //Hazırlanıyor
        langBagBudgetStatus.AddObjectPropRes(rcrbBudgetStatus.Items[0], PREPARING_STATE, "Text");
        //Girişe Hazır
        langBagBudgetStatus.AddObjectPropRes(rcrbBudgetStatus.Items[1], READYTOENTRY_STATE, "Text");
        //Aktif
        langBagBudgetStatus.AddObjectPropRes(rcrbBudgetStatus.Items[2], ACTIVE_STATE, "Text");
        //Kapanmış
        langBagBudgetStatus.AddObjectPropRes(rcrbBudgetStatus.Items[3], LOCKED_STATE, "Text");
        //Tümü
        langBagBudgetStatus.AddObjectPropRes(rcrbBudgetStatus.Items[4], ALL_STATE, "Text");
        langBagBudgetStatus.AddObjectPropRes(rcrbBudgetStatus, BUDGET_STATUS, "ToolTip");
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        Grid.AllowPaging = true;
        Grid.Width = Unit.Percentage(100);

        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);

    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The command name carries the arguments joined by semicolons; for example "12;3" reaches
        // the registration part as the two strings "12" and "3".
        base.ActiveDPartManager.ActivateDPart("dpBudgetRegistration", e.CommandName.Split(';'));
    }



    protected override ControlCollection GetGridParentControl()
    {
        // The grid is hosted inside GridColumn's control collection rather than the user control's
        // own.
        return GridColumn.Controls;
    }

    /// <summary>
    /// Yenilemeyi sağlayan kısım
    /// </summary>
    protected override void DoActivationDataBind()
    {
        
        // Any key below 1 means no pending record. For example, after SetData(42, text) this bind
        // shows only INCKEYNO 42 within the context, and the reset to -1 makes the next activation
        // show the full context list again.
        if (this.RevisedBudgetId < 1)
            ActiveDataSource.Filters = base.UIObject.GetBudgetContxtFilter();
        else
        {
            ActiveDataSource.Filters = new SQLAndGroup(
                base.UIObject.GetBudgetContxtFilter(),
                new SQLCondition("INCKEYNO", SQLOperator.EqualTo, RevisedBudgetId));
            this.RevisedBudgetId = -1;
        }
           
        Grid.DataBind();
    }


    protected void rcrbBudgetStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Convert.ToByte throws when the selected value is not a number from 0 to 255. The four
        // named statuses pass through unchanged, and every other value goes to filterSource as 0.
        switch (Convert.ToByte(rcrbBudgetStatus.SelectedValue))
        {
            case (Byte)BudgetStatus.Completed:
                filterSource((Byte)BudgetStatus.Completed);
                break;

            case (Byte)BudgetStatus.Active:
                filterSource((Byte)BudgetStatus.Active);
                break;

            case (Byte)BudgetStatus.Locked:
                filterSource((Byte)BudgetStatus.Locked);
                break;

            case (Byte)BudgetStatus.Revised:
                filterSource((Byte)BudgetStatus.Revised);
                break;

            default:
                filterSource(0);
                break;
        }
        Grid.DataBind();
    }

    #region IDataFlow Members
    /// <summary>
    /// Builds one root node with one child. That child holds the filtering node with its five rule
    /// entries, plus one more entry beside it.
    /// </summary>
    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();

        PFVData lvl0 = new PFVData(new LanguageResource(45, 536), true);//Manuel Akış

        PFVData lvl1 = new PFVData(new LanguageResource(45, 445));//Raporlar

        PFVData lvl2 = new PFVData(new LanguageResource(45, 446));//Filtreleme
        lvl2.Childs.Add(new PFVData(new LanguageResource(45, 447)));//Dönem seçilmeli
        lvl2.Childs.Add(new PFVData(new LanguageResource(45, 448)));//Bütçe Statüsü Büyüklüğünde Dönemler Görülmeli
        lvl2.Childs.Add(new PFVData(new LanguageResource(45, 449)));//Revize Edilmiş ve Kapatılmış Dönemlerde Belge Kontrolü Yapılmalı
        lvl2.Childs.Add(new PFVData(new LanguageResource(45, 450)));//Revize Edilmiş,Aktif ve Kapatılmış Dönemlerde Kullanıcılar Filtreleriyle Aynı Görüş ve Düzenleme Hakkına Sahip Olmalı (Revize Edilmişlerde Gerçekleştiriciler Manipüle Edebilir.)
        lvl2.Childs.Add(new PFVData(new LanguageResource(45, 451)));//Aktif ve Kapatılmışlarda Sadece Bizim Gerçekleştirdiklerimizi Görüp Düzenleme Yapabilmeliyiz

        lvl1.Childs.Add(lvl2);
        lvl1.Childs.Add(new PFVData(new LanguageResource(45, 452)));//Dönem Seçilmelidir
        lvl0.Childs.Add(lvl1);
        flowList.Add(lvl0);

        return flowList;
    }
    #endregion

    #region IDataProcess Members
    public void SetData(params object[] partData)
    {
        // Only a two-element array is accepted. The first item becomes the record key for the next
        // activation bind, and the second is shown as an info message; arrays of any other shape
        // are ignored.
        if (RCCoreLib.ValidArray(partData) && partData.Length == 2)
        {
            RevisedBudgetId = Convert.ToInt32(partData[0]);
            base.WriteMessage(WebMessageType.Info, partData[1].ToString());
        }
    }
    #endregion
}
