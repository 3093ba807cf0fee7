<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ItemPriceQuantityInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemPriceQuantityInfo" %>
<%@ Register Src="~/NUserControls/NPCommon/InfoDisplay.ascx" TagName="InfoDisplay" TagPrefix="uc1" %>
<asp:HiddenField ID="hfItemCode" runat="server" />
<rcw:LanguageBagExtender ID="LangBag" runat="server" />
<table cellpadding="0" cellspacing="5" width="100%">
    <tr>
        <td style="width: 50%" valign="top">
            <rc:DGroup ID="rcdgInOutInfo" runat="server" GroupCaption="[Giriş/Çıkış Bilgileri]" Width="100%">
                <InnerPanel>
                    <InnerTemplate>
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucItemInQuantity" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucItemOutQuantity" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucItemBalanceQuantity" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucItemInAmount" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucItemOutAmount" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rc:DGroup>
        </td>
        <td style="width: 50%" valign="top">
            <rc:DGroup ID="rcdgCurrentPriceInfo" runat="server" GroupCaption="[Son Fiyat Bilgileri]" Width="100%">
                <InnerPanel>
                    <InnerTemplate>
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucNetPrice" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucLastGrossPrice" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucQuantityOnWay" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucUnitCost" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucFXUnitCost" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rc:DGroup>
        </td>
    </tr>
    <tr>
        <td style="width: 50%" valign="top">
            <rc:DGroup ID="rcdgCustomer" runat="server" GroupCaption="[Giriş/Çıkış Bilgileri]" Width="100%">
                <InnerPanel>
                    <InnerTemplate>
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucReservedItem" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucTotalOrder" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucTotalDelivery" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucOrderBalance" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rc:DGroup>
        </td>
        <td style="width: 50%" valign="top">
            <rc:DGroup ID="rcdgSeller" runat="server" GroupCaption="[Son Fiyat Bilgileri]" Width="100%">
                <InnerPanel>
                    <InnerTemplate>
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucSellerTotalOrder" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucSellerTotalDelivery" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                            <tr>
                                <td style="padding: 3px;">
                                    <uc1:InfoDisplay ID="ucSellerOrderBalance" runat="server" CaptionStyle="width: 120px; padding: 5px" ValueStyle="width: 120px; padding: 5px; text-align: right" DisplayType="Horizontal" />
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rc:DGroup>
        </td>
    </tr>
</table>
