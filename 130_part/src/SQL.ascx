<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SQL.ascx.cs" Inherits="NUserControls_NPTemelSet_Design_Popups_SQL" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rcc:DGroup ID="DGroup2" runat="server" Visible="true" BodyCellStyle-HorizontalAlign="Center">
    <InnerPanel>
        <InnerTemplate>
                     <table>
            <tr>
                <td>
                   <rc:RCLabel ID="RClblSQL" runat="server" Text="SQL Cümlesi Giriniz"></rc:RCLabel>
                </td>
            </tr>
            <tr>
                <td>
                    <rce:RCMultiLineEdit ID="RCMLESQL" runat="server" Width="200px"></rce:RCMultiLineEdit>   
                </td>
            </tr>
        </table>
         
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
