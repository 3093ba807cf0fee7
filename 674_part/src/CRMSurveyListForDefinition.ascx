<%@ Control Language="C#" CodeFile="CRMSurveyListForDefinition.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMSurveyListForDefinition" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<table width="100%">
    <tr>
        <td>
            <rce:RCRadioButtonList ID="rcrblStatusFilter" runat="server" RepeatDirection="Horizontal" AutoPostBack="true" Height="100%">
                <asp:ListItem Value="A" Text="Aktif" />
                <asp:ListItem Value="U" Text="Düzeltiliyor" />
                <asp:ListItem Value="I" Text="İnaktif" />
                <asp:ListItem Value="" Selected="True" Text="Hepsi" />
            </rce:RCRadioButtonList>
        </td>
    </tr>
    <tr>
        <td id="GridColumn" runat="server">
        </td>
    </tr>
</table>
