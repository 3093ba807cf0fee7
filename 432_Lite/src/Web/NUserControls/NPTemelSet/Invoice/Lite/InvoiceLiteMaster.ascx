<%@ Control Language="C#" AutoEventWireup="true" Inherits="InvoiceLiteMaster"  CodeBehind="InvoiceLiteMaster.ascx.cs" %>
<%@ Register src="../../Invoice/Lite/InvoiceLiteItem.ascx" tagname="InvoiceLiteItem" tagprefix="uc2" %>
<%@ Register src="../../Invoice/Lite/InvoiceLiteTotal.ascx" tagname="InvoiceLiteTotal" tagprefix="uc3" %>
<%@ Register src="../../Invoice/TemplateInvoice.ascx" tagname="TemplateInvoice" tagprefix="uc4" %>
<RC:CallBackHelper ID="callCust" runat="server">
</RC:CallBackHelper>
<RC:LanguageBagExtender ID="LangBagExt" runat="server"></RC:LanguageBagExtender>
<asp:HiddenField ID="hdnDocNo" runat="server" />
<asp:HiddenField ID="hdnCustCode" runat="server" />
<asp:Panel ID="p" runat="server">
    <asp:UpdatePanel ID="u" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <table>
                <tr>
                    <td>
                        <asp:Panel ID="pnlTop" runat="server">
                        </asp:Panel>
                    </td>
                </tr>
                <tr>
                    <td>
                        <RC:ActionsBand ID="actBand" runat="server"></RC:ActionsBand>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
                            <asp:View ID="vI" runat="server">
                                <table 
                                    style="width: 100%; text-align: left;">
                                    <tr id="trUstLite" runat="server" valign="top">
                                        <td>
                                            <asp:UpdatePanel ID="u1" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="True">
                                                <ContentTemplate>
                                                    <RC:DGroup ID="d" runat="server"  Width="100%" Description="" GroupCaption="Sabit Bilgiler" Collapsible="False" ImageURL="~/NImages/Invoice/sabit_bilgiler.png" ImagePosition="Left" >
                                                        <InnerPanel>
                                                            <InnerTemplate>
                                                                <table id="t" cellpadding="0"  cellspacing="3" runat="server" style="text-align: left;">
                                                                    <tr id="trDocNumber">
                                                                        <td id="tdlblDocNumber" style="width: 150px;">
                                                                            <RC:RCLabel id="rclblDocNumber" runat="server" UIPOPKey="DocumentNumber">Belge numarası</RC:RCLabel>
                                                                        </td>
                                                                        <td>
                                                                            <RC:RCLabel ID="lblCustomerCode" runat="server" UIPOPKey="CustomerId">Müşteri Kodu</RC:RCLabel>
                                                                        </td>
                                                                        <td colspan="2" rowspan="2">
                                                                            <table cellpadding="0" cellspacing="0">
                                                                                <tr id="trCustName" runat="server">
                                                                                    <td id="tdInvalidCust" runat="server" visible="False" valign="top">
                                                                                        <asp:Image ID="imgInvalidCust" runat="server" ImageUrl="~/NImages/NButtons/error_16x16.png" Width="16px" Height="16px" />
                                                                                    </td>
                                                                                    <td>
                                                                                        <RC:RCLookUpDesc ID="txtCustName" runat="server" Style="overflow: auto;" Width="200" Height="40" TextMode="MultiLine"></RC:RCLookUpDesc>
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </td>
                                                                        <td colspan="3" rowspan="2">
                                                                            <table cellpadding="0" cellspacing="0">
                                                                                <tr id="trCustDesc1" runat="server">
                                                                                    <td>
                                                                                        <RC:RCLookUpDesc ID="txtCustDesc1" runat="server" Width="350px"></RC:RCLookUpDesc>
                                                                                    </td>
                                                                                </tr>
                                                                                <tr id="trCustDesc2" runat="server">
                                                                                    <td>
                                                                                        <RC:RCLookUpDesc ID="txtCustDesc2" runat="server" Width="350px"></RC:RCLookUpDesc>
                                                                                    </td>
                                                                                </tr>
                                                                                <tr id="trCustDesc3" runat="server">
                                                                                    <td>
                                                                                        <RC:RCLookUpDesc ID="txtCustDesc3" runat="server" Width="350px"></RC:RCLookUpDesc>
                                                                                    </td>
                                                                                </tr>
                                                                            </table>
                                                                        </td>
                                                                    </tr>
                                                                    <tr id="tr1">
                                                                        <td id="td8">
                                                                            <RC:RCDBCodeEdit ID="rctxtDocNumber" runat="server" DataField="FATIRS_NO" Width="150px" AutoPostBack="true" CodeType="OrderExt" UIPOPKey="DocumentNumber" StringCompletion="true"></RC:RCDBCodeEdit>
                                                                        </td>
                                                                        <td>
                                                                            <RC:RCTextEdit ID="txtCustCode" runat="server" DataField="CARI_KODU" AutoPostBack="true" UIPOPKey="CustomerId" MaxLength="15"  DescriptionObjID="txtCustName" ></RC:RCTextEdit>
                                                                        </td>
                                                                    </tr>
                                                                    <tr id="trOrderDate">
                                                                        <td>
                                                                            <RC:RCLabel ID="rclblOrderDate" runat="server" UIPOPKey="Date"> Tarih </RC:RCLabel>
                                                                        </td>
                                                                        <td id="td3">
                                                                            <RC:RCLabel ID="rclblReqDelDate" runat="server" UIPOPKey="ReservedDate10">İst.Tes.Tarihi</RC:RCLabel>
                                                                        </td>
                                                                        <td id="td5">
                                                                            <RC:RCLabel ID="rclblType" runat="server" UIPOPKey="Type">Tipi</RC:RCLabel>
                                                                        </td>
                                                                        <td id="tdlblSpecCode1">
                                                                            <RC:RCLabel ID="rclbSpecCode1" runat="server"  UIPOPKey="SpecialCode1">Özel Kod 1</RC:RCLabel>
                                                                        </td>
                                                                        <td id="tdlblSpecCode2">
                                                                            <RC:RCLabel ID="rclblSpecCode2" runat="server"  UIPOPKey="SpecialCode2">Özel Kod 2</RC:RCLabel>
                                                                        </td>
                                                                        <td id="td1">
                                                                            <RC:RCLabel ID="rclblDescription" runat="server" UIPOPKey="Description">Açıklama</RC:RCLabel>
                                                                        </td>
                                                                        <td id="td47">
                                                                            <RC:RCLabel ID="rclblIncVat" runat="server" UIPOPKey="IncludeVAT">KDV Dahil</RC:RCLabel>
                                                                        </td>
                                                                    </tr>
                                                                    <tr id="tr2">
                                                                        <td>
                                                                            <RC:RCDateChooser ID="rcdtOrderDate" runat="server" DataField="TARIH" UIPOPKey="Date" Width="150" AutoPostBack-ValueChanged="True" ></RC:RCDateChooser>
                                                                        </td>
                                                                        <td id="td9">
                                                                            <RC:RCDateChooser ID="rctxtReqDelDate" runat="server" DataField="D_YEDEK10" Width="150" UIPOPKey="ReservedDate10"></RC:RCDateChooser>
                                                                        </td>
                                                                        <td id="td11">
                                                                            <RC:RCComboBox ID="rccmbType" runat="server" DataField="TIPI" UIPOPKey="Type" AutoPostBack="true"  >
                                                                                <asp:listitem value="1"></asp:listitem>
                                                                                <asp:listitem value="2" selected="True"></asp:listitem>
                                                                                <asp:listitem value="3"></asp:listitem>
                                                                                <asp:listitem value="4"></asp:listitem>
                                                                                <asp:listitem value="5"></asp:listitem>
                                                                            </RC:RCComboBox>
                                                                        </td>
                                                                        <td id="td13">
                                                                            <RC:RCComboBox ID="cmbCode1" runat="server" DataField="KOD1" Width="60" UIPOPKey="SpecialCode1"  AutoPostBack="true">
                                                                                    <asp:listitem value="1" Text="1"></asp:listitem>
                                                                                    <asp:listitem value="2" Text="2"></asp:listitem>
                                                                                    <asp:listitem value="3" Text="3"></asp:listitem>
                                                                                    <asp:listitem value="4" Text="4"></asp:listitem>
                                                                            </RC:RCComboBox>
                                                                        </td>
                                                                        <td id="td15">
                                                                            <RC:RCTextEdit ID="txtCode2" runat="server" DataField="KOD2" Width="60" MaxLength="1"></RC:RCTextEdit>
                                                                        </td>
                                                                        <td id="td17">
                                                                            <RC:RCTextEdit ID="txtDesc" runat="server" DataField="ACIKLAMA" UIPOPKey="Description" MaxLength="20"></RC:RCTextEdit>
                                                                        </td>
                                                                        <td id="td19">
                                                                            <RC:RCCheckBox ID="chkIncVat" runat="server" CheckValues="E" UnCheckValues="H" EnableViewState="True" UIPOPKey="IncludeVAT" DataField="KDV_DAHILMI" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </InnerTemplate>
                                                        </InnerPanel>
                                                    </RC:DGroup>
                                                </ContentTemplate>
                                            </asp:UpdatePanel>
                                        </td>
                                    </tr>
                                    <tr id="trAltLite" runat="server" valign="top">
                                        <td>
                                            <uc2:InvoiceLiteItem runat="server" ID="liteIte" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <uc3:InvoiceLiteTotal runat="server" ID="liteTot" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                           <table style="text-align: left;">
                                                <tr id="trSave" runat="server">
                                                    <td>
                                                        <RC:RCImgButton ID="btnPersist" runat="server"  ButtonType="OK" Text="Belgeyi Tamamla" CausesValidation="False"/>
                                                    </td>
                                                    <td>
                                                        <RC:RCImgButton ID="btnPersistAndPrint" runat="server"  ButtonType="OK" Text="Belgeyi Tamamla ve Basım Yap" CausesValidation="False"/>
                                                    </td>
                                                    <td>
                                                        <RC:RCImgButton ID="btnPrint" runat="server"  ButtonType="Print" Text="Basım Yap" CustomImageURL="~/NImages/NButtons/print_24x24.png" CausesValidation="False"/>
                                                    </td>
                                                    <td>
                                                        <rc:rclabel runat="server" id="lblTemp" text="Şablon Adı:" />
                                                    </td>
                                                    <td>
                                                        <RC:RCTextEdit ID="txtTempDesc" MaxLength="100" runat="server" Width="200"/>
                                                    </td>
                                                    <td>
                                                        <RC:RCImgButton ID="btnSaveTemplate" runat="server"  ButtonType="SaveCR" Text="Şablon Olarak Kaydet" CausesValidation="False"/>
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="vT" runat="server">
                                <table width="100%">
                                    <tr>
                                        <td valign="top" align="left">
                                            <uc4:TemplateInvoice ID="tempInvoice" runat="server" ListByBusinessKey = "true" TableCaption="Kayıtlı Fatura Şablonları"/>
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Panel>
