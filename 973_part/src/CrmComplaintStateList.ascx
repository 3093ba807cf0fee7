<%@ Control Language="C#" AutoEventWireup="false" CodeFile="CrmComplaintStateList.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmComplaintStateList" %>
<table>
    <tr>
        <td>
            <RC:RCRadioButtonList ID="rcRBStateList" runat="server" 
                                  AutoPostBack="true" RepeatDirection="Horizontal" 
                                  onselectedindexchanged="rcRBStateList_SelectedIndexChanged">
                <asp:ListItem Selected="True" Value="0" Text="Açık"/>
                <asp:ListItem Value="1" Text="Kapalı"/>
                <asp:ListItem Value="2" Text="Hepsi"/>
            </RC:RCRadioButtonList>
        </td>
    </tr>
</table>
<RC:LanguageBagExtender ID="rcLangBagExtState" runat="server"/>
