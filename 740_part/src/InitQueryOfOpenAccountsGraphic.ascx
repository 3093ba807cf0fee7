<%@ Control Language="C#" AutoEventWireup="true" CodeFile="InitQueryOfOpenAccountsGraphic.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_InitQueryOfOpenAccountsGraphic" %><%@ Register Src="CommonInitQueryOfAccountGraphic.ascx" TagName="CommonInitQueryOfAccountGraphic" TagPrefix="uc1" %><%@ Register Src="B2BGetReport.ascx" TagName="B2BGetReport" TagPrefix="uc2" %><%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %><rc:LanguageBagExtender ID="rcLangBag" runat="server" />
<asp:UpdatePanel ID="upPnl" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td>
                    <uc1:CommonInitQueryOfAccountGraphic ID="InitialQuery" runat="server" />
                </td>
            </tr>
            <tr align="right">
                <td align="right">
                    <uc2:B2BGetReport ID="B2BGetReport" runat="server" />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
