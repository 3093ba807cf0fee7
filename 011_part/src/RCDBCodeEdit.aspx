<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="RCDBCodeEdit.aspx.cs" Inherits="__test__RCDBCodeEdit" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    <rc:RCDBCodeEdit ID="code" runat="server" />
    <hr />
    <asp:Button ID="SetCode" runat="server" Text="Set Code Value" />
    <asp:Button ID="GetCode" runat="server" Text="Get Code Value" />
    <hr />
    <asp:Label ID="Result" runat="server" />
    <hr />
    <rc:RCMaskEdit ID="MaskCode" runat="server" />
    <hr />
    <asp:Button ID="SetCodeMask" runat="server" Text="Set Code Value" />
    <asp:Button ID="GetCodeMask" runat="server" Text="Get Code Value" />
    <hr />
    <asp:Label ID="ResultMask" runat="server" />
</asp:Content>
