<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BItemSearch.ascx.cs" Inherits="QuatazaB2BItemSearch" %>
<asp:Panel ID="pnlAra" runat="server" DefaultButton="btnApplyFilter">
    <table>
        <tr>
            <td><asp:CheckBox ID="chkStAd" runat="server" /></td>
            <td style="width:120px;"><b>Malzeme Adı</b></td>
            <td style="width:150px;"><asp:TextBox ID="txtStAd" runat="server" Width="150px" MaxLength="100" /></td>
        </tr>
        <tr>
            <td><asp:CheckBox ID="chkStKod" runat="server" /></td>
            <td><b>Malzeme No</b></td>
            <td><asp:TextBox ID="txtStKod" runat="server" Width="150px" MaxLength="35" /></td>
        </tr>
        <tr>
            <td><asp:CheckBox ID="chkGrKod" runat="server" /></td>
            <td><b>Malzeme Grubu</b></td>
            <td><asp:DropDownList ID="cmbGrKod" runat="server" Width="150px" /></td>
        </tr>
    </table>
    <table>
        <tr align="right">
            <td style="width:130px;">&nbsp;</td>
            <td style="width:100px;">
                <asp:Button ID="btnApplyFilter" runat="server" Width="100px" Height="25px" Text="Ara" OnClick="btnApplyFilter_Click" /></td>
            <td style="width:100px;">
                <input type="button" id="btnResetFilter" runat="server" style="width: 100px; height:25px" value="Temizle" /></td></tr>
    </table> 
</asp:Panel>
