<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="UserMenuSettingsShortcuts.ascx.cs" Inherits="NUserControls_NPCommon_UserMenuSettingsShortcuts" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Grid" TagPrefix="rc" %>
<asp:UpdatePanel ID="userMenuUpdatePanel" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table width="100%" style="margin-top:10px">            
            <tr>
                <td>
                    <rc:RCStrGrid ID="ShortcutsStrGrid" runat="server" AllowFiltering="true" AllowGrouping="true" ColumnClickAction="SortMulti" />
                </td>
            </tr>    
        </table>
    </ContentTemplate>
</asp:UpdatePanel>            
