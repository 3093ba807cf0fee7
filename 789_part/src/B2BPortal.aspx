<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="B2BPortal.aspx.cs" Inherits="NPTemelSet_B2B_Informing_B2BPortal" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Common/InformingControlContainer.ascx" TagName="InformingControlContainer" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" Runat="Server">
    <uc1:InformingControlContainer ID="messageContainer" runat="server" HeaderCaption_Alarm="Kritik Duyurular" HeaderCaption_Info="Bilgilendirme Duyurulari" HeaderCaption_Warning="Uyari Duyurulari" />
</asp:Content>
