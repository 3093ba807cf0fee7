<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ItemLocalDepotBalance.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemLocalDepotBalance" %>
<asp:HiddenField ID="hfItemCode" runat="server" />
<div style="padding: 5px">
    <asp:DataList ID="ItemLocalDepotBalance" runat="server">
        <HeaderTemplate>
            <table cellpadding="5px" cellspacing="0" width="100%" id="tblLocalDepot">
                <tr class="DataList">
                    <th id="thConfigCode" runat="server" visible="<%# IsVariantConfigSystem %>">
                        <%# Convert.ToString(LangResConfigCode, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                    <th id="thConfigDescription" runat="server" visible="<%# IsVariantConfigSystem %>">
                        <%# Convert.ToString(LangResConfDesc, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                    <th>
                        <%# Convert.ToString(LangResDepotCode, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                    <th>
                        <%# Convert.ToString(LangResDepotName, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                    <th>
                        <%# Convert.ToString(LangResTotalIn, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                    <th>
                        <%# Convert.ToString(LangResTotalOut, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                    <th>
                        <%# Convert.ToString(LangResBalance, System.Globalization.CultureInfo.CurrentCulture) %>
                    </th>
                </tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr class="DataListItem">
                <td id="tdConfigCode" runat="server" visible="<%#IsVariantConfigSystem %>">
                    <%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["YAPKOD"], System.Globalization.CultureInfo.CurrentCulture)) %>&nbsp;
                </td>
                <td id="tdConfigDescription" runat="server"  visible="<%#IsVariantConfigSystem %>">
                    <%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["YAPACIK"], System.Globalization.CultureInfo.CurrentCulture)) %>&nbsp;
                </td>
                <td align="right">
                    <%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["DEPO_KODU"], System.Globalization.CultureInfo.CurrentCulture)) %>&nbsp;
                </td>
                <td align="right">
                    <%# System.Web.HttpUtility.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["DEPO_ISMI"], System.Globalization.CultureInfo.CurrentCulture)) %>&nbsp;
                </td>
                <td align="right">
                    <%# Convert.ToString(WriteQuantity(((System.Data.DataRowView)Container.DataItem).Row["GIRIS"]), System.Globalization.CultureInfo.CurrentCulture) %>&nbsp;
                </td>
                <td align="right">
                    <%# Convert.ToString(WriteQuantity(((System.Data.DataRowView)Container.DataItem).Row["CIKIS"]), System.Globalization.CultureInfo.CurrentCulture) %>&nbsp;
                </td>
                <td align="right">
                    <%# Convert.ToString(WriteQuantity(((System.Data.DataRowView)Container.DataItem).Row["BAKIYE"]), System.Globalization.CultureInfo.CurrentCulture) %>&nbsp;
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:DataList>
</div>
