<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master"  AutoEventWireup="true"
    Inherits="DorlevelProductDetail" CodeFile="DorlevelProductDetail.aspx.cs"
    EnableEventValidation="false" %>

<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx" TagName="SingleItemDetail"
    TagPrefix="uc1" %>
<asp:Content ID="cBaseHead" ContentPlaceHolderID="hch" runat="server">

    <style type="text/css">
        body
        {
            background-image: none !important;
            background-color: #fff !important;
        }
    </style>

</asp:Content>
<asp:Content ID="cBase" ContentPlaceHolderID="hcc" runat="Server">
    <form id="formH" runat="server" style="margin: 0;">
    <asp:Panel ID="pnlItem" runat="server" ScrollBars="Auto" Height="450px" Width="100%">
        <table style="margin-left: 5%; margin-right: 5%; height: 100%" width="85%">
            <tr valign="middle">
                <td>
                    <uc1:SingleItemDetail ID="ucSingleItem" ShowImage="true" ImageSize="Large" runat="server" />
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
