<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Voucheritems.ascx.cs" Inherits="NUserControls_NPTemelSet_Accounting_VoucherItems" %>
<%@ Register Src="VoucherBalanceInfo.ascx" TagName="VoucherBalanceInfo" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="nui" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Grid" TagPrefix="ngrid" %>
<nui:LanguageBagExtender ID="LangBag" runat="server" />
<asp:UpdatePanel ID="upVoucherList" runat="server">
    <ContentTemplate>
        
        <table cellspacing="0" width="100%">
            <tr>
                <td valign="top" style="width: 210px; padding-right: 3px; padding-top: 6px; border-right: 1px solid #ededed">
                    <uc1:VoucherBalanceInfo ID="VoucherBalanceInfo" runat="server" />
                </td>
                <td valign="top">
                    <ngrid:NDBGrid ID="IG" runat="server" AllowFiltering="False" AllowSorting="False" DisplayStyle="Normal" Width="100%" />
                </td>
            </tr>
        </table>
        <asp:Button ID="btnPostback" runat="server" style="display: none" OnClick="AccountingCode_Changed" />
        
    </ContentTemplate>
</asp:UpdatePanel>
