using System;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;

namespace Dorlevel.Web.UI
{
public partial class BudgetPaymentPlanReg {
    
    /// <summary>
    /// RcLangBagExt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    
    /// <summary>
    /// rcPlanCodeLbl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcPlanCodeLbl;
    
    /// <summary>
    /// rcPlanCodetxt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcPlanCodetxt;
    
    /// <summary>
    /// rcPlanNameLbl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcPlanNameLbl;
    
    /// <summary>
    /// rcPlanNameTxt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcPlanNameTxt;
    
    /// <summary>
    /// rcPlanDescLbl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel rcPlanDescLbl;
    
    /// <summary>
    /// rcPlanDescTxt control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit rcPlanDescTxt;
    
    /// <summary>
    /// RCLockedLbl control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.RCLabel RCLockedLbl;
    
    /// <summary>
    /// RCLockedChk control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox RCLockedChk;
    
    /// <summary>
    /// dgBudgetPlanMaster control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgBudgetPlanMaster;
    
    /// <summary>
    /// updPanelBudgetMaster control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel updPanelBudgetMaster;
    
    /// <summary>
    /// dgBudgetPlanTra control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgBudgetPlanTra;
    
    /// <summary>
    /// DlInstallMents control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.DataList DlInstallMents;
    
    /// <summary>
    /// UpdGrid control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel UpdGrid;

    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildControlTree();
    }

    private void BuildControlTree()
    {
        RcLangBagExt = new LanguageBagExtender();
        RcLangBagExt.ID = "RcLangBagExt";
        Controls.Add(RcLangBagExt);

        Controls.Add(new LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n"));

        updPanelBudgetMaster = new UpdatePanel();
        updPanelBudgetMaster.ContentTemplate = new ControlTemplate(BuildBudgetMasterContent);
        updPanelBudgetMaster.ID = "updPanelBudgetMaster";
        updPanelBudgetMaster.UpdateMode = UpdatePanelUpdateMode.Conditional;
        Controls.Add(updPanelBudgetMaster);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n"));

        UpdGrid = new UpdatePanel();
        UpdGrid.ContentTemplate = new ControlTemplate(BuildBudgetPlanTraContent);
        UpdGrid.ID = "UpdGrid";
        UpdGrid.UpdateMode = UpdatePanelUpdateMode.Conditional;
        Controls.Add(UpdGrid);

        Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    #region Budget Master Layout

    private void BuildBudgetMasterContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n"));

        dgBudgetPlanMaster = new DGroup();
        dgBudgetPlanMaster.ID = "dgBudgetPlanMaster";
        dgBudgetPlanMaster.Width = Unit.Percentage(100);
        dgBudgetPlanMaster.GroupCaption = "Basic Info";
        dgBudgetPlanMaster.Description = "In this area, you can insert your budget";
        dgBudgetPlanMaster.ImageURL = "~/NImages/Budget/budget.png";
        dgBudgetPlanMaster.DescriptionCellStyle.Width = Unit.Pixel(150);
        dgBudgetPlanMaster.InnerPanel.InnerTemplate = new ControlTemplate(BuildBudgetMasterPanel);
        container.Controls.Add(dgBudgetPlanMaster);

        container.Controls.Add(new LiteralControl("\r\n"));
    }

    private void BuildBudgetMasterPanel(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n<table style=\"width: 520px\">\r\n    <tr>\r\n        <td style=\"width: 120px\">\r\n"));

        rcPlanCodeLbl = new RCLabel();
        rcPlanCodeLbl.ID = "rcPlanCodeLbl";
        rcPlanCodeLbl.Text = "Budget Code";
        rcPlanCodeLbl.UIPOPKey = "PlanCode";
        container.Controls.Add(rcPlanCodeLbl);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td>\r\n"));

        rcPlanCodetxt = new RCTextEdit();
        rcPlanCodetxt.ID = "rcPlanCodetxt";
        rcPlanCodetxt.UIPOPKey = "PlanCode";
        rcPlanCodetxt.AutoPostBack = true;
        rcPlanCodetxt.DataField = "PLAN_KOD";
        container.Controls.Add(rcPlanCodetxt);

        rcPlanNameLbl = new RCLabel();
        rcPlanNameLbl.ID = "rcPlanNameLbl";
        rcPlanNameLbl.UIPOPKey = "PlanName";
        container.Controls.Add(rcPlanNameLbl);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td>\r\n"));

        rcPlanNameTxt = new RCTextEdit();
        rcPlanNameTxt.ID = "rcPlanNameTxt";
        rcPlanNameTxt.UIPOPKey = "PlanName";
        rcPlanNameTxt.Width = Unit.Pixel(375);
        rcPlanNameTxt.DataField = "ISIM";
        container.Controls.Add(rcPlanNameTxt);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n"));

        rcPlanDescLbl = new RCLabel();
        rcPlanDescLbl.ID = "rcPlanDescLbl";
        rcPlanDescLbl.UIPOPKey = "Description";
        container.Controls.Add(rcPlanDescLbl);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td>\r\n"));

        rcPlanDescTxt = new RCMultiLineEdit();
        rcPlanDescTxt.ID = "rcPlanDescTxt";
        rcPlanDescTxt.Height = Unit.Pixel(80);
        rcPlanDescTxt.UIPOPKey = "Description";
        rcPlanDescTxt.DataField = "ACIKLAMA";
        rcPlanDescTxt.Width = Unit.Pixel(375);
        container.Controls.Add(rcPlanDescTxt);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n"));

        RCLockedLbl = new RCLabel();
        RCLockedLbl.ID = "RCLockedLbl";
        RCLockedLbl.UIPOPKey = "Locked";
        container.Controls.Add(RCLockedLbl);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n        <td>\r\n"));

        RCLockedChk = new RCCheckBox();
        RCLockedChk.ID = "RCLockedChk";
        container.Controls.Add(RCLockedChk);

        container.Controls.Add(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
    }

    #endregion

    #region Installments Layout

    private void BuildBudgetPlanTraContent(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n"));

        dgBudgetPlanTra = new DGroup();
        dgBudgetPlanTra.ID = "dgBudgetPlanTra";
        dgBudgetPlanTra.Width = Unit.Percentage(100);
        dgBudgetPlanTra.Description = "test";
        dgBudgetPlanTra.ImageURL = "~/NImages/Budget/budget_term_cal.png";
        dgBudgetPlanTra.DescriptionCellStyle.Width = Unit.Pixel(150);
        dgBudgetPlanTra.InnerPanel.InnerTemplate = new ControlTemplate(BuildBudgetPlanTraPanel);
        container.Controls.Add(dgBudgetPlanTra);

        container.Controls.Add(new LiteralControl("\r\n"));
    }

    private void BuildBudgetPlanTraPanel(Control container)
    {
        DlInstallMents = new DataList();
        DlInstallMents.HeaderTemplate = new ControlTemplate(BuildInstallMentsHeader);
        DlInstallMents.ItemTemplate = new ControlTemplate(BuildInstallMentsItem);
        DlInstallMents.FooterTemplate = new ControlTemplate(BuildInstallMentsFooter);
        DlInstallMents.ID = "DlInstallMents";
        DlInstallMents.BorderWidth = Unit.Pixel(1);
        DlInstallMents.Width = Unit.Percentage(100);
        DlInstallMents.ItemCommand += DlInstallMents_ItemCommand;
        DlInstallMents.ItemDataBound += DlInstallMents_ItemDataBound;
        container.Controls.Add(DlInstallMents);
    }

    private void BuildInstallMentsHeader(Control container)
    {
        RCLabel countLbl = CreateLabel("RCCountLbl");
        countLbl.Width = Unit.Pixel(10);
        countLbl.Text = "#";
        container.Controls.Add(countLbl);

        container.Controls.Add(CreateLabel("RCTypeLbl"));
        container.Controls.Add(CreateLabel("RCInstallMentCountLbl"));
        container.Controls.Add(CreateLabel("RCInstallMentRateLbl"));
        container.Controls.Add(CreateLabel("RCAddBtn"));
        container.Controls.Add(CreateLabel("RCExtBtn"));

        container.Controls.Add(new LiteralControl("\r\n            </th>\r\n        </tr>\r\n"));
    }

    private void BuildInstallMentsItem(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n        <tr class=\"DataListItem\">\r\n            <td>\r\n"));

        RCLabel countVal = CreateLabel("RCCountVal");
        countVal.DataBinding += RCCountVal_DataBinding;
        container.Controls.Add(countVal);

        RCComboBox installMentTypeCmb = new RCComboBox();
        installMentTypeCmb.ID = "RCInstallMentTypeCmb";
        installMentTypeCmb.Attributes["Style"] = "width: 100px";
        installMentTypeCmb.Items.Add(new ListItem("Peşin", "1"));
        installMentTypeCmb.Items.Add(new ListItem("Gün", "2"));
        installMentTypeCmb.Items.Add(new ListItem("Hafta", "3"));
        installMentTypeCmb.Items.Add(new ListItem("Ay", "4"));
        installMentTypeCmb.Items.Add(new ListItem("Çeyrek", "5"));
        installMentTypeCmb.DataBinding += RCInstallMentTypeCmb_DataBinding;
        container.Controls.Add(installMentTypeCmb);

        container.Controls.Add(new LiteralControl("\r\n            </td>\r\n"));

        HtmlTableCell installMentCountCol = new HtmlTableCell("td");
        installMentCountCol.Attributes["style"] = "text-align: right; width: 70px";
        installMentCountCol.ID = "RCInstallMentCountCol";
        installMentCountCol.Controls.Add(new LiteralControl("\r\n"));

        RCNumericEdit installMentCountTxt = new RCNumericEdit();
        installMentCountTxt.ID = "RCInstallMentCountTxt";
        installMentCountTxt.Attributes["Style"] = "width: 70px";
        installMentCountTxt.DataBinding += RCInstallMentCountTxt_DataBinding;
        installMentCountCol.Controls.Add(installMentCountTxt);

        installMentCountCol.Controls.Add(new LiteralControl("\r\n"));
        container.Controls.Add(installMentCountCol);

        container.Controls.Add(new LiteralControl("\r\n            <td align=\"left\" width=\"80px\">\r\n"));

        RCNumericEdit paymentRate = new RCNumericEdit();
        paymentRate.ID = "rcPaymentRate";
        paymentRate.Decimal = 2;
        paymentRate.Attributes["Style"] = "width: 80px";
        paymentRate.DataBinding += rcPaymentRate_DataBinding;
        container.Controls.Add(paymentRate);

        container.Controls.Add(new LiteralControl("\r\n            </td>\r\n            <td align=\"center\">\r\n"));

        ImageButton addButton = new ImageButton();
        addButton.ID = "RCBtnAdd";
        addButton.ImageUrl = "~/NImages/NButtons/add.gif";
        addButton.CommandName = "AddRow";
        addButton.DataBinding += RowButton_DataBinding;
        container.Controls.Add(addButton);

        container.Controls.Add(new LiteralControl("\r\n            </td>\r\n            <td align=\"center\">\r\n"));

        ImageButton extractButton = new ImageButton();
        extractButton.ID = "RCBtnExtract";
        extractButton.ImageUrl = "~/NImages/NButtons/minus_16x16.gif";
        extractButton.CommandName = "ExtractRow";
        extractButton.DataBinding += RowButton_DataBinding;
        container.Controls.Add(extractButton);

        container.Controls.Add(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n"));
    }

    private void BuildInstallMentsFooter(Control container)
    {
        container.Controls.Add(new LiteralControl("\r\n    </table>\r\n"));
    }

    private static RCLabel CreateLabel(string id)
    {
        RCLabel label = new RCLabel();
        label.ID = id;
        return label;
    }

    private void RCCountVal_DataBinding(object sender, EventArgs e)
    {
        RCLabel countVal = (RCLabel)sender;
        countVal.Text = Convert.ToString(DlInstallMents.Items.Count + 1, CultureInfo.CurrentCulture);
    }

    private void RCInstallMentTypeCmb_DataBinding(object sender, EventArgs e)
    {
        RCComboBox installMentTypeCmb = (RCComboBox)sender;
        DataListItem item = (DataListItem)installMentTypeCmb.BindingContainer;
        installMentTypeCmb.SelectedValue = Convert.ToString(((DataRow)item.DataItem)["INSTALLMENTTYPE"], CultureInfo.CurrentCulture);
    }

    private void RCInstallMentCountTxt_DataBinding(object sender, EventArgs e)
    {
        RCNumericEdit installMentCountTxt = (RCNumericEdit)sender;
        DataListItem item = (DataListItem)installMentCountTxt.BindingContainer;
        installMentCountTxt.Value = ((DataRow)item.DataItem)["INSTALLMENTNO"];
    }

    private void rcPaymentRate_DataBinding(object sender, EventArgs e)
    {
        RCNumericEdit paymentRate = (RCNumericEdit)sender;
        DataListItem item = (DataListItem)paymentRate.BindingContainer;
        paymentRate.Value = ((DataRow)item.DataItem)["INSTALLMENTRATE"];
    }

    private void RowButton_DataBinding(object sender, EventArgs e)
    {
        ImageButton button = (ImageButton)sender;
        button.CommandArgument = Convert.ToString(DlInstallMents.Items.Count + 1, CultureInfo.CurrentCulture);
    }

    #endregion

    private sealed class ControlTemplate : ITemplate
    {
        private readonly Action<Control> build;

        public ControlTemplate(Action<Control> build)
        {
            this.build = build;
        }

        public void InstantiateIn(Control container)
        {
            build(container);
        }
    }
}
}
