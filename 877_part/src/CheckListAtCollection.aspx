<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" Title="Detail Check List" EnableEventValidation="false" CodeFile="CheckListAtCollection.aspx.cs" Inherits="NPTemelSet_CPN_CustomerCheck_Reports_CheckListAtCollection" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx" TagName="CPNFilter" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table style="width: 100%" id="tbl">
        <tr>
            <td align="left" style="width: 150px">
                <rc:RCLabel ID="rclbBaseDate" runat="server" Width="150px" Text="[Baz Tarihi]" UIPOPKey="BaseDate" />
            </td>
            <td align="left">
                <rce:RCDateChooser ID="rcdcBaseDate" runat="server" Width="150px" UIPOPKey="BaseDate" />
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
