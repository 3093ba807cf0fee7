<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ItemFXTransactions.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemFXTransactions" %>
<asp:HiddenField ID="hfItemCode" runat="server" />
<div style="padding: 5px;">
    <asp:DataList ID="ItemFXTransactions" runat="server">
        <HeaderTemplate>
            <table cellpadding="5px" cellspacing="0" width="100%">
                <tr class="DataList">
                    <th>
                        <%# LangResFXType %>
                    </th>
                    <th>
                        <%# LangResFXName %>
                    </th>
                    <th>
                        <%# LangResDebitTotal %>
                    </th>
                    <th>
                        <%# LangResCreditTotal %>
                    </th>
                </tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr class="DataListItem">
                <td>
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["DOVIZ_TURU"] %>&nbsp;
                </td>
                <td>
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["DOVIZ_ISIM"] %>&nbsp;
                </td>
                <td style="text-align: right; font-weight: bold; color: Red">
                    <%# GetDoubleValueAsString(((System.Data.DataRowView)Container.DataItem).Row["TOPLAM_GIRIS"]) %>&nbsp;
                </td>
                <td style="text-align: right; font-weight: bold; color: Green">
                    <%# GetDoubleValueAsString(((System.Data.DataRowView)Container.DataItem).Row["TOPLAM_CIKIS"]) %>&nbsp;
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:DataList>
</div>
