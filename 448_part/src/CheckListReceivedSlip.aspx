<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CheckListReceivedSlip.aspx.cs" Inherits="NPTemelSet_CPN_CustomerCheck_Reports_CheckListReceivedSlip" Title="" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx" TagName="CPNFilter" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="Server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table style="width: 100%" id="tbl">
        <tr>
            <td align="left" style="width: 150px">
                <rc:RCLabel ID="rclbCPNGeneralCode" runat="server" Width="150px" Text="[Veren/Verilen]" UIPOPKey="CPNGeneralCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="rcteCPNGeneralCode" runat="server" Width="150px" UIPOPKey="CPNGeneralCode" />
            </td>
        </tr>
    </table>
    <uc1:CPNFilter ID="ucFilter" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="Server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="Server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="Server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="Server">
</asp:Content>
