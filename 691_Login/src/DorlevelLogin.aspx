<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" CodeFile="B2BLogin.aspx.cs" Inherits="B2BLogin" EnableEventValidation="false" %>
<%@ OutputCache Location="None" VaryByParam="None" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Login/B2BLoginTop.ascx" TagName="B2BLoginTop" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Login/B2BLoginLeft.ascx" TagName="B2BLoginLeft" TagPrefix="uc2" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Login/B2BLoginRight.ascx" TagName="B2BLoginRight" TagPrefix="uc3" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Login/B2BLoginBottom.ascx" TagName="B2BLoginBottom" TagPrefix="uc4" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Login/B2BLogin.ascx" TagName="B2BLogin" TagPrefix="uc5" %>
<asp:Content ID="Content1" ContentPlaceHolderID="hch" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="hcc" runat="server">
    <form id="form1" runat="server">
    <uc1:B2BLoginTop ID="B2BLoginTop" runat="server" Visible="false" />
    <uc2:B2BLoginLeft ID="B2BLoginLeft" runat="server" Visible="false" />
    <uc3:B2BLoginRight ID="B2BLoginRight" runat="server" Visible="false" />
    <uc4:B2BLoginBottom ID="B2BLoginBottom" runat="server" Visible="false" />
    <div style="text-align: center; vertical-align: middle; width: 100%;">
        <div id="partnerLgnPart">
            <div id="lgnCtrlcontainer">
                <uc5:B2BLogin ID="B2BLogin1" runat="server" />
            </div>
        </div>
    </div>
    </form>
</asp:Content>
