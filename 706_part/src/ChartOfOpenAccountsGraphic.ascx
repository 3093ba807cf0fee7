<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ChartOfOpenAccountsGraphic.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_ChartOfOpenAccountsGraphic" %>

<table width="100%">
    <tr>
        <td align="center" valign="middle">
            <asp:PlaceHolder ID="PlaceHolder1" runat="server" />
        </td>
    </tr>
</table>
