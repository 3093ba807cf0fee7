<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AccFXTransactions.ascx.cs" Inherits="NUserControls_NPTemelSet_Customer_AccFXTransactions" %>
<asp:HiddenField ID="hfAccountCode" runat="server" />
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<div style="padding: 5px;">
    <asp:DataList ID="CustFXTransactions" runat="server">
        <HeaderTemplate>
            <table cellpadding="5px" cellspacing="0">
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
                    &nbsp;
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["DOVIZ_TURU"] %>
                    <%# CompanyFXType == (byte)((System.Data.DataRowView)Container.DataItem).Row["DOVIZ_TURU"] ? "*" : "" %>
                </td>
                <td>
                    &nbsp;
                    <%# ((System.Data.DataRowView)Container.DataItem).Row["DOVIZ_ISIM"] %>
                </td>
                <td style="text-align: right; font-weight: bold; color: Red">
                    &nbsp;
                    <%# GetDoubleValueAsString(((System.Data.DataRowView)Container.DataItem).Row["BORC"]) %>
                </td>
                <td style="text-align: right; font-weight: bold; color: Green">
                    &nbsp;
                    <%# GetDoubleValueAsString(((System.Data.DataRowView)Container.DataItem).Row["ALACAK"]) %>
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:DataList>
</div>
