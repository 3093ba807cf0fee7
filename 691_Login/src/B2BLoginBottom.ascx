<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BLoginBottom.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLoginBottom" %>
<asp:Image ID="imgBottom" runat="server" CssClass="imagebotom" />
