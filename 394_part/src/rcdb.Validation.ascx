<%@ Control Language="C#" AutoEventWireup="true" Inherits="ColumnValidationUserControl" %>
<table cellpadding="3">
    <tr>
        <th class="WebGridHeader" colspan="2">
            <h1>
                Kullanıcı tanımlı kolon bazı güvenlik sistemi</h1>
        </th>
    </tr>
    <tr>
        <td>
            <asp:Image ID="warn" runat="server" ImageUrl="~/NImages/column_matching.png" />
        </td>
        <th>
            <h3>
                <asp:Literal ID="lblValidationMessage" runat="server" />
            </h3>
        </th>
    </tr>
    <tr>
        <th colspan="2">
            <i>İşleme devam etmeden önce aşağıdaki mesajı dikkatle okuyunuz!</i>
        </th>
    </tr>
</table>
