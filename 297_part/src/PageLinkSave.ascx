<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PageLinkSave.ascx.cs" Inherits="NUserControls_NPCommon_PageLinkSave" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="rcLangBagExt" runat="server" />
<table>
    <tr>
        <td>
            <asp:CheckBox ID="chkbxSelectProg" runat="server" />
        </td>
        <td>
            <asp:Image Style="cursor: pointer;" ID="imgEditItemText" runat="server" ImageUrl="~/NImages/NButtons/edit_16x16.png" />
        </td>
        <td>
            <asp:Panel ID="PanelEditMenuItemText" runat="server" Style="border-style: none;">
                <table cellpadding="0" cellspacing="0">
                    <tr>
                        <td>
                            <asp:TextBox ID="txtMenuItemText" runat="server" Width="140px" />
                        </td>
                        <td style="vertical-align: bottom; padding-left: 3px;">
                            <asp:Image Style="cursor: pointer;" ID="imgSetDefaultValues" runat="server" ImageUrl="~/NImages/NButtons/system_settings_16x16.png" />
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </td>
        <td>
            <asp:LinkButton ID="lnkPageUrl" runat="server" CssClass="bulletLinkButton" />
        </td>
        <td>
            <asp:ImageButton Style="padding-left: 5px;" ID="imgBtnSavePage" runat="server" ImageUrl="~/NImages/save.gif" />
        </td>
        <td>
          <asp:Image Style="cursor: pointer;" ID="imgAddFav" runat="server" ImageUrl="~/NImages/starEmpty.gif" />
        </td>
        <td>
          <asp:Image Style="cursor: pointer;" ID="imgClearFav" runat="server" ImageUrl="~/NImages/starFilled.png" />
        </td>
        <td>
            <asp:HiddenField ID="hdnFav" runat="server" />
        </td>        
    </tr>
</table>
