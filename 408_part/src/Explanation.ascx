<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Explanation.ascx.cs" Inherits="NUserControls_NPTemelSet_Design_Print_Explanation" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<rc:DGroup ID="DGroup1" runat="server" Visible="true" GroupCaption="Açıklama Sahaları" DescriptionCellStyle-Width="200px" Description="Dizayna açıklama sahaları eklenirken '@' karakteri yardımıyla basım anında sorulması istenen açıklama sahaları varsa bu ekran gelir.">
    <InnerPanel>
        <InnerTemplate>
            <asp:Table ID="TableDesc" runat="server">
                <asp:TableRow>
                    <asp:TableCell Width="130px"></asp:TableCell>
                </asp:TableRow>
            </asp:Table>
            <table>
                <tr>
                <td>
                        <rc:RCImgButton ID="RCIBCancel" runat="server" ButtonType="Cancel" Width="120px" />
                    </td>
                    <td style ="width:130px">
                        <rc:RCImgButton ID="RCIBOK" runat="server" ButtonType="OK" Width="120px" />
                    </td>
                    
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
