<%@ Control Language="C#" Inherits="NUserControls_NPTemelSet_Inventory_ItemPriceInfo" %><asp:HiddenField ID="hfItemCode" runat="server" />
<div style="padding: 5px">
    <asp:DataList ID="ItemPriceInfo" runat="server">
        <HeaderTemplate>
            <table cellpadding="5px" cellspacing="0" width="100%">
                <tr class="DataList">
                    <th>
                        <%# LangResPriceType %>
                    </th>
                    <th>
                        <%# LangResPriceGroup %>
                    </th>
                    <th>
                        <%# LangResPrice1 %>
                    </th>
                    <th>
                        <%# LangResPrice2 %>
                    </th>
                    <th>
                        <%# LangResPrice3 %>
                    </th>
                    <th>
                        <%# LangResPrice4 %>
                    </th>
                    <th>
                        <%# LangResStartDate %>
                    </th>
                    <th>
                        <%# LangResEndDate %>
                    </th>
                    <th>
                        <%# LangResFXType %>
                    </th>
                </tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr class="DataListItem">
                <td>
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["EXP_PURCH_SALES"] %>&nbsp;
                </td>
                <td>
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["FIYATGRUBU"] %>&nbsp;
                </td>
                <td align="right">
                    <%# WritePrice(((System.Data.DataRowView)Container.DataItem).Row["FIYAT1"]) %>&nbsp;
                </td>
                <td align="right">
                    <%# WritePrice(((System.Data.DataRowView)Container.DataItem).Row["FIYAT2"]) %>&nbsp;
                </td>
                <td align="right">
                    <%# WritePrice(((System.Data.DataRowView)Container.DataItem).Row["FIYAT3"]) %>&nbsp;
                </td>
                <td align="right">
                    <%# WritePrice(((System.Data.DataRowView)Container.DataItem).Row["FIYAT4"]) %>&nbsp;
                </td>
                <td align="right">
                    <%# WriteDateAsShort(((System.Data.DataRowView)Container.DataItem).Row["BASTAR"]) %>&nbsp;
                </td>
                <td align="right">
                    <%# WriteDateAsShort(((System.Data.DataRowView)Container.DataItem).Row["BITTAR"]) %>&nbsp;
                </td>
                <td>
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["FIYATDOVIZTIPI"] %>&nbsp;
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:DataList>
</div>
