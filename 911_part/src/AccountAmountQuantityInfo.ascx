<%@ Control Language="C#" AutoEventWireup="true" CodeFile="AccountAmountQuantityInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_Accounting_AccountAmountQuantityInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="nc" %><asp:HiddenField ID="hfAccountCode" runat="server" />
<nc:LanguageBagExtender ID="LangBag" runat="server" />

<asp:DataList ID="dlAmountQuantityInfo" runat="server" Width="100%">
    <HeaderTemplate>
        <table cellpadding="5px" cellspacing="0" width="100%">
            <tr class="DataList">
                <th>
                    <%# LangResMonths %>
                </th>
                <th>
                    <%# LangResDebitAmount %>
                </th>
                <th>
                    <%# LangResCreditAmount %>
                </th>
                <th>
                    <%# LangResBalanceAmount %>
                </th>
                <th>
                    <%# LangResDebitQuantity %>
                </th>
                <th>
                    <%# LangResCreditQuantity %>
                </th>
                <th>
                    <%# LangResBalanceQuantity %>
                </th>
            </tr>
    </HeaderTemplate>
    <ItemTemplate>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResJanuary %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT1"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT1"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT1"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT1"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK1"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK1"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK1"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK1"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResFebruary %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT2"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT2"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT2"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT2"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK2"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK2"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK2"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK2"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResMarch %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT3"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT3"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT3"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT3"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK3"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK3"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK3"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK3"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResApril %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT4"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT4"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT4"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT4"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK4"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK4"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK4"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK4"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResMay %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT5"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT5"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT5"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT5"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK5"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK5"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK5"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK5"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResJune %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT6"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT6"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT6"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT6"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK6"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK6"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK6"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK6"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResJuly %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT7"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT7"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT7"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT7"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK7"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK7"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK7"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK7"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResAugust %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT8"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT8"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT8"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT8"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK8"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK8"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK8"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK8"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResSeptember %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT9"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT9"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT9"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT9"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK9"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK9"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK9"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK9"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResOctober %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT10"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT10"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT10"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT10"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK10"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK10"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK10"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK10"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResNovember %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT11"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT11"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT11"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT11"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK11"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK11"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK11"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK11"].ToString())) %>
            </td>
        </tr>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResDecember %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT12"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT12"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsAmountString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_TUT12"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_TUT12"].ToString())) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK12"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK12"]) %>
            </td>
            <td style="text-align: right">
                <%# GetDoubleValueAsQuantityString(double.Parse(((System.Data.DataRowView)Container.DataItem).Row["BOAY_MIK12"].ToString()) - double.Parse(((System.Data.DataRowView)Container.DataItem).Row["ALAY_MIK12"].ToString())) %>
            </td>
        </tr>
    </ItemTemplate>
    <FooterTemplate>
        <tr class="DataListItem">
            <td style="font-weight: bold">
                <%# LangResTotal %>
            </td>
            <td style="text-align: right; font-weight: bold">
                <rc:RCDBNumberLabel ID="rcnlbDebitAmount" runat="server" Font-Bold="true" Text=""></rc:RCDBNumberLabel>
            </td>
            <td style="text-align: right; font-weight: bold">
                <rc:RCDBNumberLabel ID="rcnlbCreditAmount" runat="server" Font-Bold="true" Text=""></rc:RCDBNumberLabel>
            </td>
            <td style="text-align: right; font-weight: bold">
                <rc:RCDBNumberLabel ID="rcnlbBalanceAmount" runat="server" Font-Bold="true" Text=""></rc:RCDBNumberLabel>
            </td>
            <td style="text-align: right; font-weight: bold">
                <rc:RCDBNumberLabel ID="rcnlbDebitQuantity" runat="server" Font-Bold="true" Text=""></rc:RCDBNumberLabel>
            </td>
            <td style="text-align: right; font-weight: bold">
                <rc:RCDBNumberLabel ID="rcnlbCreditQuantity" runat="server" Font-Bold="true" Text=""></rc:RCDBNumberLabel>
            </td>
            <td style="text-align: right; font-weight: bold">
                <rc:RCDBNumberLabel ID="rcnlbBalanceQuantity" runat="server" Font-Bold="true" Text=""></rc:RCDBNumberLabel>
            </td>
        </tr>
        </table>
    </FooterTemplate>
</asp:DataList>
