<%@ Page Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master" AutoEventWireup="true" CodeFile="QuatazaOrder.aspx.cs" Inherits="QuatazaB2BOrderPage" %>

<%@ Register Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BMasterInfo.ascx" TagName="QuatazaB2BMasterInfo" TagPrefix="uc" %>
<%@ Register Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BItemSearch.ascx" TagName="QuatazaB2BItemSearch" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx" TagName="ItemSearchResultsCytara" TagPrefix="uc" %>
<%@ Register Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BShoppingCart.ascx" TagName="QuatazaB2BShoppingCart" TagPrefix="uc" %>
<%@ Register Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BPrintPreview.ascx" TagName="QuatazaB2BPrintPreview" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx" TagName="B2BAfterSave" TagPrefix="uc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.WebForms.Core.B2B.Common" TagPrefix="b2b" %>

<asp:Content ContentPlaceHolderID="bc" runat="server">
    <table width="100%">
        
        <tr>
            <td>
                <asp:Panel ID="pnlContainer" runat="server" Width="100%" Height="100%">
                    <asp:UpdatePanel ID="upOrdMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                        <ContentTemplate>
                            <asp:MultiView ID="mvMain" runat="server" ActiveViewIndex="0">
                                <asp:View ID="viewMaster" runat="server">
                                    <table>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlMaster" runat="server" GroupingText="Sipariş Giriş Bilgileri">
                                                    <table width="100%">
                                                        <tr>
                                                            <td>
                                                                <uc:QuatazaB2BMasterInfo ID="ucQuatazaMasterInfo" runat="server" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <rc:RCImgButton ID="btnSaveMasterToItems" runat="server" ButtonType="Next" Text="Ürün seçimi" OnClick="saveMasterToItemsClick" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                    <asp:Panel ID="pnlClear" runat="server">
                                        <p style="font-size: x-small;">
                                            <asp:LinkButton ID="clearOrder" runat="server" Text="Siparişi Temizle" CausesValidation="false" OnClick="clearOrder_Click" />
                                        </p>
                                    </asp:Panel>
                                </asp:View>
                                <asp:View ID="viewProducts" runat="server">
                                    <table width="100%">
                                        <tr>
                                            <td width="100%">
                                                <asp:Panel ID="pnlSearch" runat="server" GroupingText="Malzeme arama kriterleri">
                                                    <uc:QuatazaB2BItemSearch ID="ucItemSrc" runat="server" />
                                                </asp:Panel>
                                                <asp:Panel ID="Panel1" runat="server" GroupingText="Arama kriterlerine uyan malzemeler">
                                                    <uc:ItemSearchResultsCytara ID="ucCytaraSR" runat="server" ShowImage="true" CytaraPageSize="15" ColumnCount="3" TableWidth="300px" ImageSize="Small">
                                                        <Params>
                                                            <b2b:DataParam DataField="STOK_KODU" Caption="Malzeme No:">
                                                                <ValueStyle Font-Size="80%" />
                                                            </b2b:DataParam>
                                                            <b2b:DataParam DataField="STOK_ADI" Caption="Malzeme Adı:">
                                                                <ValueStyle Font-Bold="true" />
                                                            </b2b:DataParam>
                                                        </Params>
                                                    </uc:ItemSearchResultsCytara>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td width="100%">
                                                <asp:Panel ID="pnlCart" runat="server" GroupingText="Sipariş" Width="100%" Height="100%">
                                                    <uc:QuatazaB2BShoppingCart ID="ucItemDetail" runat="server" />
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                    <rc:RCImgButton ID="backMaster" runat="server" ButtonType="Back" Text="Üst bilgilere geri dön" OnClick="backMasterClick" />
                                    <asp:Panel ID="pnlClear2" runat="server">
                                        <p style="font-size: x-small;">
                                            <asp:LinkButton ID="clearOrder2" runat="server" Text="Siparişi Temizle" CausesValidation="false" OnClick="clearOrder_Click" />
                                        </p>
                                    </asp:Panel>
                                </asp:View>
                                <asp:View ID="viewPreview" runat="server">
                                    <uc:QuatazaB2BPrintPreview ID="ucPrintPreview" runat="server">
                                        <SummaryParams>
                                            <Style TableWidth="300px" CaptionWidth="50%" />
                                        </SummaryParams>
                                    </uc:QuatazaB2BPrintPreview>
                                    <rc:RCImgButton ID="backMaster2" runat="server" ButtonType="Back" Text="Üst bilgilere geri dön" OnClick="toMasterClick" />
                                    <rc:RCImgButton ID="backItems" runat="server" ButtonType="Back" Text="Siparişe geri dön" OnClick="backItemsClick" />
                                    <rc:RCImgButton ID="saveOrder" runat="server" ButtonType="Save" Text="Sipariş talebini gönder" OnClick="saveOrderClick" />
                                    <asp:Button ID="hdnBtn" runat="server" style="display:none;" OnClick="hdnBtnClick" />
                                    <asp:Panel ID="pnlClear3" runat="server">
                                        <p style="font-size: x-small;">
                                            <asp:LinkButton ID="clearOrder3" runat="server" Text="Siparişi Temizle" CausesValidation="false" OnClick="clearOrder_Click" />
                                        </p>
                                    </asp:Panel>
                                </asp:View>
                                <asp:View ID="viewAfterSave" runat="server">
                                    <center>
                                        <uc:B2BAfterSave ID="ucAfterSave" runat="server" />
                                        <asp:Button ID="btnNew" runat="server" Text="Yeni sipariş" OnClick="btnNew_Click" />
                                    </center>
                                </asp:View>
                            </asp:MultiView>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </asp:Panel></td></tr>
    </table>
</asp:Content>
