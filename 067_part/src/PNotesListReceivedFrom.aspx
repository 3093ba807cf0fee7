<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" EnableEventValidation="false"
    CodeFile="PNotesListReceivedFrom.aspx.cs" Inherits="NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedFrom" %>

<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx" TagName="CPNFilter" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table style="width: 100%" id="tbl">
        <tr>
            <td align="left" style="width: 150px">
                <rc:RCLabel ID="rclbCPNGeneralCode" runat="server" Width="150px" Text="[Veren/Verilen]" UIPOPKey="CPNGeneralCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="rcteCPNGeneralCode" runat="server" DescriptionObjID="rcluCPNGeneralCode" Width="150px" UIPOPKey="CPNGeneralCode" />
            </td>
            <td style="width: 100%">
                <rcc:RCLookUpDesc ID="rcluCPNGeneralCode" runat="server" Width="100%" />
            </td>
        </tr>
    </table>
    <uc1:CPNFilter ID="ucFilter" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
