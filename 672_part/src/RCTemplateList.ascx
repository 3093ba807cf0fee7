<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RCTemplateList.ascx.cs" Inherits="NUserControls_RCTemplateList" %>
<table style="width: 95%">
    <tr>
        <td id="gclm" runat="server">
        </td>
    </tr>
</table>
