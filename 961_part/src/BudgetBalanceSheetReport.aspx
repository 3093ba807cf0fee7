<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Budget/BudgetFiltering.master" AutoEventWireup="true" CodeFile="BudgetBalanceSheetReport.aspx.cs" Inherits="Budget_Balance_Sheet" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Content ID="Content1" ContentPlaceHolderID="brcp" runat="server">
    <rc:LanguageBagExtender ID="LangBagExt" runat="server" />
    <td align="left">
        <rc:RCLabel ID="RCReportTypeLbl" runat="server" />
    </td>
    <td>
        <rce:RCRadioButtonList ID="RCReportTypeRdg" runat="server" Style="width: 100%">
            <asp:ListItem Value="1"></asp:ListItem>
            <asp:ListItem Value="2"></asp:ListItem>
            <asp:ListItem Value="3" Selected="True"></asp:ListItem>
        </rce:RCRadioButtonList>
    </td>
    </tr>
    <tr>
        <td align="left">
            <rc:RCLabel ID="RCPageBreakLbl" runat="server" UIPOPKey="PageBreakAfterActives" />
        </td>
        <td align="left">
            <rce:RCCheckBox ID="RCPageBreakChk" runat="server" UIPOPKey="PageBreakAfterActives" Checked="true" />
        </td>
</asp:Content>
