<%@ Control Language="C#" AutoEventWireup="true" CodeFile="DBForeignKeyError.ascx.cs" Inherits="DBForeignKeyErrorUserControl" %>
<table cellpadding="3">
    <tr>
        <th class="WebGridHeader" colspan="2">
            <h1>
                Ayrıntılı hata bilgilendirme</h1>
        </th>
    </tr>
    <tr>
        <td>
            <asp:Image ID="warn" runat="server" ImageUrl="~/NImages/NButtons/database_delete_24x24.png" />
            <asp:Literal ID="lblExcMessage" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Sunucu adı
        </th>
        <td align="left">
            <asp:Literal ID="lblServer" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Hata sınıfı
        </th>
        <td align="left">
            <asp:Literal ID="lblClass" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Procedure nesnesi
        </th>
        <td align="left">
            <asp:Literal ID="lblProcedure" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Hata kodu
        </th>
        <td align="left">
            <asp:Literal ID="lblCode" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Hata kaynağı
        </th>
        <td align="left">
            <asp:Literal ID="lblSource" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Hata durumu
        </th>
        <td align="left">
            <asp:Literal ID="lblState" runat="server" />
        </td>
    </tr>
    <tr>
        <th align="left">
            Satır numarası
        </th>
        <td align="left">
            <asp:Literal ID="lblLineNumber" runat="server" />
        </td>
    </tr>
    <tr>
        <th colspan="2">
            <i>İşleme devam etmeden önce aşağıdaki mesajı dikkatle okuyunuz!</i>
        </th>
    </tr>
</table>
