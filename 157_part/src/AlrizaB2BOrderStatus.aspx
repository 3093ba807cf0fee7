<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Core/B2B/B2BMainMaster.master" AutoEventWireup="true" CodeFile="AlrizaB2BOrderStatus.aspx.cs" Inherits="AlrizaB2BOrderStatus" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/Customization/Alriza/B2B/AlrizaB2BMenu.ascx" TagPrefix="uc1" TagName="AlrizaB2BMenu" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BOrderStatus.ascx" TagPrefix="uc2" TagName="B2BOrderStatus" %>
<asp:Content ID="leftContent" ContentPlaceHolderID="lc" runat="server">
    <div style="width: 220px">
        <fieldset>
            <uc1:AlrizaB2BMenu ID="b2bLeftMenu" runat="server" />
        </fieldset>
    </div>
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <uc2:B2BOrderStatus ID="ucOrderStatus" runat="server" />
</asp:Content>
