<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ItemSearchResultsGridInput.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGridInput" %>
<%@ Register TagPrefix="cw" Namespace="Dorlevel.WEB.ClientWindow" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rced" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<%@ Register TagPrefix="igtbar" Namespace="Infragistics.WebUI.UltraWebToolbar" Assembly="Infragistics35.WebUI.UltraWebToolbar.v8.3" %>
<cw:ClientWindowOpener ID="ClientWindowOpener1" runat="server" OpenInNewWindow="true">
    <WindowOptions Resizable="false" ToolBar="false" TitleBar="false" Status="false" ScrollBars="true" Width="700" Height="500" />
</cw:ClientWindowOpener>
<asp:UpdatePanel ID="upGrid" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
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
                        PageSize="<%# GridPageSize %>" OnPageIndexChanging="isrGrid_PageIndexChanging">
                        <Columns>
                            <asp:TemplateField>
                                <HeaderTemplate>
                                    Seç
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <center>
                                        <asp:CheckBox ID="chkItem" runat="server" />
                                        <asp:HiddenField ID="hdn" runat="server" Value='<%# Eval("STOK_KODU") %>' />
                                    </center>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField>
                                <HeaderTemplate>
                                    Miktar
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <center>
                                        <rced:RCNumericEdit ID="txtQuantity" runat="server" Width="20px" onclick="this.select();" Decimal="0" />
                                    </center>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField>
                                <HeaderTemplate>
                                    Mal Fazlası
                                </HeaderTemplate>
                                <ItemTemplate>
                                    <center>
                                        <rced:RCNumericEdit ID="txtGiftDisc" runat="server" Width="20px" onclick="this.select();" Decimal="0" />
                                    </center>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:TemplateField>
                                <ItemTemplate>
                                    <center>
                                        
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
                            <asp:BoundField DataField="STOK_KODU" Visible="false" />
                        </Columns>
                        <PagerStyle HorizontalAlign="Center" />
                        <PagerSettings PageButtonCount="5" FirstPageText="&lt;&lt;" PreviousPageText="&lt;"
                            LastPageText="&gt;&gt;" NextPageText="&gt;" Mode="NumericFirstLast" />
                    </asp:GridView>
                </td>
            </tr>
        </table>
        <center>
            <asp:Button ID="btnAddBulk" runat="server" Text="Seçilenleri Sepete ekle" OnClick="btn_Clicked" />
        </center>
    </ContentTemplate>
    <Triggers>
        <asp:PostBackTrigger ControlID="tlbExportBar" />
    </Triggers>
</asp:UpdatePanel>
