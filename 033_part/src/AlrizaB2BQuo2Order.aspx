<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Core/B2B/B2BMainMaster.master" AutoEventWireup="true" CodeFile="AlrizaB2BQuo2Order.aspx.cs" Inherits="Customization_Alriza_B2B_AlrizaB2BQuo2Order" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/Customization/Alriza/B2B/AlrizaB2BMenu.ascx" TagName="AlrizaB2BMenu" TagPrefix="uc1" %>
<%@ Register Src="~/Customization/Alriza/B2B/AlrizaB2BQuoMas.ascx" TagName="AlrizaB2BQuoMas" TagPrefix="uc2" %>
<asp:Content ID="leftContent" ContentPlaceHolderID="lc" runat="server">
    <div style="width: 220px">
        <fieldset>
            <uc1:AlrizaB2BMenu ID="b2bLeftMenu" runat="server" />
        </fieldset>
    </div>
</asp:Content>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <uc2:AlrizaB2BQuoMas ID="ucQuo" runat="server" />
</asp:Content>
