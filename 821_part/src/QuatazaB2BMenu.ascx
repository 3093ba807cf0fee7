<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="QuatazaB2BMenu.ascx.cs" Inherits="Customization_Quataza_B2B_Controls_QuatazaB2BMenu" %>
<asp:Panel ID="pnlMenu" runat="server" Width="100%" Height="100%">
    <asp:LinkButton ID="btnHelp" runat="server" Text="Yardım" PostBackUrl="~/Customization/Quataza/B2B/QuatazaHelp.aspx" CausesValidation="false" />
</asp:Panel>
