<%@ Control Language="C#" AutoEventWireup="true" CodeFile="validation.001.ascx.cs" Inherits="UserControls_RCError_Validation001" ClassName="RCError_Validation001" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>

<table cellspacing="10" cellpadding="10">
    <tr>
        <td>
            <asp:Image ID="warn" runat="server" ImageUrl="~/NImages/NWebModal/info.gif" />
        </td>
        <th>
            <rc:RCLabel ID="lblExcMessage" runat="server" />
        </th>
    </tr>
</table>
