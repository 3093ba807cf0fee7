<%@ Control Language="C#" AutoEventWireup="true" CodeFile="TorlafenItemSearchResultsGridView.ascx.cs" Inherits="TorlafenItemSearchResultsGridView" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajaxToolkit" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v8.3" Namespace="Infragistics.WebUI.UltraWebToolbar" TagPrefix="igtbar" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="rcw" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.WebForms.Core.B2B.Common" TagPrefix="b2b" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx" TagName="B2BAddItemByQuantity" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx" TagName="ItemSearchResultsGridView" TagPrefix="uc2" %>
<rcw:ClientWindowOpener ID="ClientWindowOpener1" runat="server" OpenInNewWindow="true">
    <WindowOptions Resizable="false" ToolBar="false" TitleBar="false" Status="false" ScrollBars="true" Width="700" Height="500" />
</rcw:ClientWindowOpener>
<asp:UpdatePanel ID="upGrid" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
    <Triggers>
        <asp:PostBackTrigger ControlID="tlbExportBar" />
    </Triggers>
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td id="tdExport" runat="server" align="left">
                    
                    <rc:RCToolbar ID="tlbExportBar" runat="server" ItemWidthDefault="16px" Height="22px" OnButtonClicked="tlbExportBar_ButtonClicked">
                        <ClientSideEvents Click="btnClick" />
                        <Items>
                            <igtbar:TBarButton Image="~/NImages/NButtons/msExcel_16x16.gif" Key="btnXLS" ToolTip="MS-Excel Dosyasına Aktar" />
                            <igtbar:TBSeparator />
                            <igtbar:TBarButton Image="~/NImages/NButtons/msWord_16x16.gif" Key="btnWord" ToolTip="MS-Word Dosyasına Aktar" />
                            <igtbar:TBSeparator />
                            <igtbar:TBarButton Image="~/NImages/NButtons/pdf_16x16.png" Key="btnPDF" ToolTip="PDF Dosyasina Aktar" />
                            <igtbar:TBSeparator />
                        </Items>
                    </rc:RCToolbar>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:GridView ID="isrGrid" runat="server" AutoGenerateColumns="false" AllowPaging="true"
                        EnableViewState="true" EnableSortingAndPagingCallbacks="false" Width="100%"
                        PageSize='<%# GridPageSize %>' OnPageIndexChanging="isrGrid_PageIndexChanging">
                        <Columns>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <center>
                                        <asp:ImageButton ID="imgDet" runat="server" ImageUrl="~/NImages/NButtons/info_16x16.png"
                                            ImageAlign="Middle" CssClass="cursorHand"
                                            CommandName='<%# Eval("STOK_KODU") %>' ToolTip='<%# ShowInfoImgToolTip %>' />
                                    </center>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <center>
                                        <asp:ImageButton ID="imgAdd" runat="server" ImageUrl="~/NImages/B2B/sepet.gif"
                                            CommandArgument="ADDITEM" ImageAlign="Middle" CssClass="cursorHand"
                                            ToolTip='<%# AddToChartImgToolTip %>' CommandName='<%# Eval("STOK_KODU") %>'
                                            OnClick="imgBtnAdd_Click" />
                                    </center>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <center>
                                        <asp:ImageButton ID="imgBtnAlts" runat="server" ImageUrl="~/NImages/NButtons/list_16x16.png"
                                            ToolTip="Alternatif Ürünler" CommandArgument="ALTERNATIVEITEM" ImageAlign="Middle"
                                            CssClass="cursorHand" CommandName='<%# Eval("INGISIM") %>'
                                            Visible='<%# Eval("INGISIM").ToString() != "" %>' OnClick="imgBtnAlts_Click" />
                                    </center>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="STOK_KODU" Visible="false" />
                        </Columns>
                        <PagerStyle HorizontalAlign="Center" />
                        <PagerSettings PageButtonCount="5" FirstPageText="&lt;&lt;" PreviousPageText="&lt;"
                            LastPageText="&gt;&gt;" NextPageText="&gt;" Mode="NumericFirstLast" />
                    </asp:GridView>
                </td>
            </tr>
            <tr>
                <td>
                    
                </td>
            </tr>
            <tr>
                <td>
                    <ajaxToolkit:ModalPopupExtender ID="popupAddQ" runat="server" PopupControlID="dvAddQ2"
                        TargetControlID="btnHidden2" BehaviorID="popupAddQ_Bhvr2" DropShadow="true"
                        BackgroundCssClass="ModalPopupBG" />
                    <div style="display: none;">
                        <asp:Button ID="btnHidden2" runat="server" />
                    </div>
                    <div id="dvAddQ2" style="display: none;">
                        <table style="width: 100%" cellpadding="0" cellspacing="0" border="0">
                            <tr>
                                <td align="left">
                                    <asp:Label ID="lblHeader2" runat="server" />
                                </td>
                                <td align="right" valign="middle">
                                    <asp:ImageButton ID="imgClose2" runat="server" ImageUrl="~/NImages/NWebModal/close.gif"
                                        OnClientClick="$find('popupAddQ_Bhvr2').hide();return false;" />
                                </td>
                            </tr>
                            <tr>
                                <td valign="top" colspan="2" align="left">
                                    <asp:UpdatePanel ID="upAI" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                                        <ContentTemplate>
                                            <asp:Panel ID="pnlAddQ" runat="server" GroupingText="Ürün Bilgileri" Height="100%">
                                                <uc1:B2BAddItemByQuantity ID="ucAddItem" runat="server" />
                                            </asp:Panel>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </td>
                            </tr>
                        </table>
                    </div>
                </td>
            </tr>
            <tr>
                <td>
                    <ajaxToolkit:ModalPopupExtender ID="popupAlternative" runat="server" PopupControlID="dvAlt"
                        TargetControlID="btnHddn" BehaviorID="popupAlt_Bhvr" DropShadow="true"
                        BackgroundCssClass="ModalPopupBG" />
                    <div style="display: none;">
                        <asp:Button ID="btnHddn" runat="server" />
                    </div>
                    <div id="dvAlt" runat="server" style="display: none; background-color: #fff; border: 1px solid #ccc; width: 800px;">
                        <table style="width: 100%" cellpadding="0" cellspacing="0" border="0">
                            <tr style="background-color: #dddddd;">
                                <td align="left">
                                    <asp:Label ID="lblAltHeader" runat="server" />
                                </td>
                                <td align="right" valign="middle">
                                    <asp:ImageButton ID="imgBtnClose" runat="server" ImageUrl="~/NImages/NWebModal/close.gif"
                                        OnClientClick="$find('popupAlt_Bhvr').hide();return false;" />
                                </td>
                            </tr>
                            <tr>
                                <td valign="top" colspan="2" align="left">
                                    <asp:UpdatePanel ID="upAlt" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                                        <ContentTemplate>
                                            <asp:Panel ID="pnlAlts" runat="server" GroupingText="Alternatif Ürünler" Height="100%">
                                                <uc2:ItemSearchResultsGridView ID="ucGridSR" runat="server" GridPageSize="20" EnableAddItemByQuantity="true">
                                                    <Params>
                                                        <b2b:DataParam DataField="STOK_KODU" Caption="Ürün Kodu" />
                                                        <b2b:DataParam DataField="INGISIM" Caption="OEM No" />
                                                        <b2b:DataParam DataField="STOK_ADI" Caption="Ürün Adı" />
                                                        <b2b:DataParam DataField="URETICI_KODU" Caption="Üretici" />
                                                        <b2b:NumberDataParam DataField="SATIS_FIAT1" Caption="Satış Fiyatı" Decimal="2" />
                                                        <b2b:NumberDataParam DataField="SATIS_FIAT4" Caption="Net Fiyatı" Decimal="2" />
                                                        <b2b:DataParam DataField="OLCU_BR1" Caption="Birim" />
                                                        <b2b:DataParam DataField="KULL1S" Caption="Kampanya" />
                                                    </Params>
                                                    <AddItemByQuantityParams CostField="SATIS_FIAT1" CostTypeField="OLCU_BR1"
                                                        CustomCostField="SATIS_FIAT4" CustomCostTypeField="OLCU_BR1">
                                                        <Params>
                                                            <b2b:DataParam DataField="STOK_KODU" Caption="Ürün Kodu" />
                                                            <b2b:DataParam DataField="INGISIM" Caption="OEM No" />
                                                            <b2b:DataParam DataField="STOK_ADI" Caption="Ürün Adı" />
                                                            <b2b:DataParam DataField="URETICI_KODU" Caption="Üretici" />
                                                            <b2b:NumberDataParam DataField="SATIS_FIAT1" Caption="Satış Fiyatı" Decimal="2" />
                                                            <b2b:NumberDataParam DataField="SATIS_FIAT4" Caption="Net Fiyatı" Decimal="2" />
                                                            <b2b:DataParam DataField="OLCU_BR1" Caption="Birim" />
                                                            <b2b:DataParam DataField="KULL1S" Caption="Kampanya" />
                                                        </Params>
                                                    </AddItemByQuantityParams>
                                                </uc2:ItemSearchResultsGridView>
                                            </asp:Panel>
                                        </ContentTemplate>
                                    </asp:UpdatePanel>
                                </td>
                            </tr>
                        </table>
                    </div>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
