<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RCDesignList.ascx.cs" Inherits="NUserControls_NPTemelSet_Design_RCDesignList" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rced" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:Table ID="tblGrid" runat="server" Width="100%">
    <asp:TableRow runat="server">
        <asp:TableCell ID="tcGrid" runat="server"></asp:TableCell>
    </asp:TableRow>
</asp:Table>

<rcc:DGroup ID="DGroupCopy" runat="server" Visible="false" BodyCellStyle-HorizontalAlign="Center">
    <InnerPanel>
        <InnerTemplate>
        <asp:Panel ID="pnlCopy" runat="server" BackColor="LightGray" Width="300px">
        <table>
            <tr>
                <td colspan ="2">
                   <rc:RCLabel ID="RClblCopy" runat="server" Text="Yeni Dizayn Adını Giriniz"></rc:RCLabel>
                </td>
            </tr>
            <tr>
                <td colspan ="2">
                    <rced:RCTextEdit ID="txtCopyName" runat="server" MaxLength="8" AutoPostBack="true"></rced:RCTextEdit>
                </td>
            </tr>
            
             <tr>
                <td>
                <asp:Button ID="btnCopyOk" runat="server" Text="Tamam" Width="100px" OnClick="btnCopyOk_Click" />
                </td>
                <td>
                <asp:Button ID="btnCopyCancel" runat="server" Text="İptal" Width="100px" OnClick="btnCopyCancel_Click" /> 
                </td>
            </tr>
        </table>
          </asp:Panel>                 
 </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
