<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuickInputEditor.ascx.cs" Inherits="NUserControls_NPCommon_QuickInputEditor" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<asp:HiddenField ID="hdnUIName" runat="server" />
<asp:Panel ID="pnlQuickEdit" runat="server" BorderWidth="0px" BorderStyle="None">
    <table id="tblQuickInputEditor" runat="server" width="100%">
        <tr valign="top">
            <td align="left">
                <asp:Panel ID="pnlQuickInputEditor" runat="server">
                    <rce:RCUIQuickInputEditorControl ID="ucRCUIQuickInputEditorControl" runat="server" />
                    <rce:RCDALQuickInputEditorControl ID="ucRCDALQuickInputEditorControl" runat="server" />
                    <rce:RCQuickInputEditorControl ID="ucRCQuickInputEditorControl" runat="server" />
                </asp:Panel>
            </td>
        </tr>
    </table>
</asp:Panel>
