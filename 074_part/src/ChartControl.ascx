<%@ Control Language="C#" CodeBehind="ChartControl.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_ChartControl" %>
<asp:Panel ID="pnlMain" runat="server" Width="100%" BorderStyle="Solid" BorderWidth="1px" BorderColor="DarkGray">
    <asp:Label ID="lblHeader" runat="server" Font-Bold="True" ForeColor="Black"></asp:Label>
</asp:Panel>
