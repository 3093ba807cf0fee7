<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" CodeFile="ShowItemInfo.aspx.cs" Inherits="ShowItemInfo" Title="Stok Detayı" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx" TagName="SingleItemDetail" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="hch" runat="server">
    <style type="text/css">
        body
        {
            background-image: none !important;
            background-color: #fff !important;
        }
    </style>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="hcc" runat="server">
    <form id="formH" runat="server" style="margin: 0;">
    <asp:Panel ID="pnlItem" runat="server" ScrollBars="Auto" Height="450px" Width="100%">
        <table style="margin-left: 5%; margin-right: 5%">
            <tr>
                <td>
                    <uc1:SingleItemDetail ID="ucSingleItem" runat="server" ShowImage="true" />
                </td>
            </tr>
        </table>
    </asp:Panel>
    <div>
        <center>
            <asp:Button ID="btnClose" runat="server" Text="Kapat" OnClientClick="javascript:window.close();return false;" />
        </center>
    </div>
    </form>
</asp:Content>
