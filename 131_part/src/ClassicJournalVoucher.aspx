<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="ClassicJournalVoucher.aspx.cs" Inherits="NPTemelSet_Accounting_Reports_ClassicJournalVoucher" Title="[Muhasebe Klasik Yevmiye Fişi]" EnableEventValidation="false" EnableSessionState="ReadOnly" %>

<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/Reports/JournalVoucherGeneralFilter1.ascx" TagName="JournalVoucherGeneralFilter1" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/Reports/JournalVoucherGeneralFilter2.ascx" TagName="JournalVoucherGeneralFilter2" TagPrefix="uc2" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <uc1:JournalVoucherGeneralFilter1 ID="filterGeneral1" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <uc2:JournalVoucherGeneralFilter2 ID="filterGeneral2" runat="server" />
    <rcc:DGroup ID="dgMain" runat="server">
        <InnerPanel>
            <InnerTemplate>
                <table>
                    <tr>
                        <td align="left" style="width: 152px">
                            <rc:RCLabel ID="rclbSumLedgerAccount" runat="server" Text="[Ana Hesap Toplansın]" UIPOPKey="SumLedgerAccount" />
                        </td>
                        <td>
                            <rce:RCCheckBox ID="rcchbSumLedgerAccount" runat="server" UIPOPKey="SumLedgerAccount" />
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <rc:RCLabel ID="rclbSumGroupAccounts" runat="server" Text="[Grup Hesaplar Toplansın]" UIPOPKey="SumGroupAccounts" />
                        </td>
                        <td>
                            <rce:RCCheckBox ID="rcchbSumGroupAccounts" runat="server" UIPOPKey="SumGroupAccounts" />
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <rc:RCLabel ID="rclbPrintSubsidiaryAccounts" runat="server" Text="[Muavin Hesaplar Dökülsün]" UIPOPKey="PrintSubsidiaryAccounts" />
                        </td>
                        <td>
                            <rce:RCCheckBox ID="rcchbPrintSubsidiaryAccounts" runat="server" UIPOPKey="PrintSubsidiaryAccounts" />
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <rc:RCLabel ID="rclbPrintLegalJournalNo" runat="server" Text="[Resmi Defter No Basılsın]" UIPOPKey="PrintLegalJournalNo" />
                        </td>
                        <td>
                            <rce:RCCheckBox ID="rcchbPrintLegalJournalNo" runat="server" UIPOPKey="PrintLegalJournalNo" />
                        </td>
                    </tr>
                    <tr>
                        <td align="left">
                            <rc:RCLabel ID="rclbTransferReferenceNo" runat="server" Text="[Aktarım Ref.No]" UIPOPKey="TransferReferenceNo" />
                        </td>
                        <td>
                            <rce:RCNumericEdit ID="rcneTransferReferenceNo" runat="server" DataMode="6" UIPOPKey="TransferReferenceNo" />
                        </td>
                    </tr>
                </table>
            </InnerTemplate>
        </InnerPanel>
    </rcc:DGroup>
</asp:Content>
