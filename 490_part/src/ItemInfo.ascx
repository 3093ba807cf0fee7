<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ItemInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemInfo" %><asp:Panel ID="DetailPanel" runat="server">
</asp:Panel>
