<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ChartOfCheckpNoteGraphic.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_ChartOfCheckpNoteGraphic" %>

<Dorlevel:LanguageBagExtender ID="rcLangBag" runat="server" />

    <table id="table" runat="server" width="100%">
        <tr>
            <td align="center" valign="middle">
                <asp:Panel ID="pnl" runat="server">
            </asp:Panel>
        </td>
            <td align="center" valign="middle">
                <asp:Panel ID="pnl2" runat="server">
            </asp:Panel>
        </td>
        </tr>
        <tr>
            <td align="center" valign="middle">
                <asp:Panel ID="pnl3" runat="server">
            </asp:Panel>
        </td>
            <td align="center" valign="middle">
                <asp:Panel ID="pnl4" runat="server">
            </asp:Panel>
        </td>
        </tr>
    </table>
