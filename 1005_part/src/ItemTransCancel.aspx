<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeBehind="ItemTransCancel.aspx.cs" Inherits="NPTemelSet_Inventory_Operations_ItemTransCancel" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Inventory/Operations/ItemTransCancel.ascx" TagName="ItemTransCancel" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:Content ID="mainContent" ContentPlaceHolderID="mc" runat="Server">
   <rc:LanguageBagExtender ID="langBag" runat="server" />
    <uc1:ItemTransCancel ID="ucItemTransCancel" runat="server" />
</asp:Content>
