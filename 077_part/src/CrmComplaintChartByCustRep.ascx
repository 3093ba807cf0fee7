<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CrmComplaintChartByCustRep.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmComplaintChartByCustRep" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Charts" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="langBagExtender" runat="server" />
<asp:UpdatePanel ID="upMain" runat="server">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td align="center" valign="top" colspan="2">
                    <rcc:RC3DPieChart ID="pieChartAll" runat="server" />
                </td>
            </tr>
            <tr>
                <td align="center" valign="top">
                    <rcc:RC3DPieChart ID="pieChartOpen" runat="server" />
                </td>
                <td align="center" valign="top">
                    <rcc:RC3DPieChart ID="pieChartClosed" runat="server" />
                </td>
            </tr>
            <tr>
                <td align="center" valign="top">
                    <rcc:RC3DPieChart ID="pieChartExpired" runat="server" />
                </td>
                <td align="center" valign="top">
                    <rcc:RC3DPieChart ID="pieChartNonExpired" runat="server" />
                </td>
            </tr>
        </table>        
    </ContentTemplate>
</asp:UpdatePanel>
