<%@ Control Language="C#" AutoEventWireup="true" CodeFile="GroupUserControl.ascx.cs" Inherits="NUserControls_OrderBy_GroupUserControl" %>
<fieldset id="fs" runat="server" style="background-color: Menu;">
    <table cellpadding="0" cellspacing="1">
        <tr>
            <td>
                <asp:Label ID="info" runat="server">Sıralamayı etkileyecek sahaları buradan ekleyebilirsiniz...</asp:Label>
            </td>
            <td class="toolsTD">
                <asp:ImageButton ID="btnAddCond" runat="server" ToolTip="Sıralama için yeni saha ekle"
                    CausesValidation="false" ImageUrl="~/NImages/siralama_ekle.png" ImageAlign="Middle"
                    OnClick="btnAddCond_Click" />
            </td>
            <td class="toolsTD">
                <asp:ImageButton ID="btnRemove" runat="server" ToolTip="Sıralama listesini temizle"
                    ImageUrl="~/NImages/siralama_temizle.png" ImageAlign="Middle" CausesValidation="false"
                    OnClick="btnRemove_Click" />
            </td>
        </tr>
    </table>
</fieldset>
<asp:Table ID="mainTbl" runat="server" Width="100%" CellPadding="1" CellSpacing="0">
</asp:Table>
