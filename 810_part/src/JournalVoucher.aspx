<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" CodeBehind="JournalVoucher.aspx.cs" Inherits="NPTemelSet_Accounting_Reports_JournalVoucher" Title="[Muhasebe Yevmiye Fişi]" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/Reports/JournalVoucherGeneralFilter1.ascx" TagName="JournalVoucherGeneralFilter1" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/Reports/JournalVoucherGeneralFilter2.ascx" TagName="JournalVoucherGeneralFilter2" TagPrefix="uc2" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rce" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <uc1:JournalVoucherGeneralFilter1 ID="filterGeneral1" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <uc2:JournalVoucherGeneralFilter2 ID="filterGeneral2" runat="server" />
    <table>
        <tr>
            <td style="width: 11px">
            </td>
            <td align="left" style="width: 253px">
                <rc:RCLabel ID="rclbNewPageWithNewVoucherNo" runat="server" Text="[Değişen Fiş Numarasında Sayfa Atlansın]" UIPOPKey="NewPageWithNewVoucherNo" />
            </td>
            <td>
                <rce:RCCheckBox ID="rcchbNewPageWithNewVoucherNo" runat="server" UIPOPKey="NewPageWithNewVoucherNo" />
            </td>
        </tr>
    </table>
</asp:Content>
