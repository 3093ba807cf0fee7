<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableSessionState="ReadOnly" CodeFile="TestCollapseExtender.aspx.cs" Inherits="__test__TestCollapseExtender" %>
<%@ Register Src="~/NUserControls/NPCommon/FXInputPanel.ascx" TagPrefix="uc" TagName="FXInputPanel" %>
<%@ Register Src="~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx" TagPrefix="uc" TagName="CollapsiblePanelExtender" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    <uc:FXInputPanel ID="ss" runat="server" ResultComponentID="result" LabelColumnWidth="150" />
    <asp:TextBox ID="result" runat="server" />
    <div style="padding: 10px">
        <uc:CollapsiblePanelExtender ID="ce1" runat="server" SaveState="true" />
        <asp:Panel ID="pnlDynamic" runat="server">
            Bu alan dinamik olrak eklendi.
        </asp:Panel>
    </div>
</asp:Content>
