<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ItemTransaction.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemTransaction" %>
<%@ Register Src="~/NUserControls/NPCommon/FXInputPanel.ascx" TagName="FXInputPanel" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rcct" %>
<asp:HiddenField ID="hfItemCode" runat="server" />
<asp:HiddenField ID="hfTransactionCode" runat="server" />
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<asp:UpdatePanel ID="upNewTransaction" runat="server">
    <ContentTemplate>
        <rcc:DGroup ID="rcdgItemTransaction" runat="server" Description="Basic Information"
            GroupCaption="[Item Transaction]" ImageURL="~/NImages/Inventory/stok_hareket_girisi.png"
            Width="100%">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table id="HtmlTableCustomerCard1" runat="server" width="100%" cellspacing="3" cellpadding="0">
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel1" runat="server" UIPOPKey="OperationDate" />
                            </td>
                            <td>
                                <rce:RCDateChooser ID="rcdcDate" runat="server" DataField="STHAR_TARIH" UIPOPKey="OperationDate"
                                    FocusOnInitialization="true" />
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel2" runat="server" UIPOPKey="DocumentNo" />
                            </td>
                            <td>
                                <rce:RCTextEdit ID="rcteDocumentCode" runat="server" DataField="FISNO" UIPOPKey="DocumentNo" />
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel3" runat="server" UIPOPKey="IOType" />
                            </td>
                            <td>
                                <rce:RCComboBox ID="rccbTypes" runat="server" DataField="STHAR_HTUR" UIPOPKey="IOType">
                                    <asp:ListItem Value="A" Text="[Devir]" />
                                    <asp:ListItem Value="B" Text="[Depolar]" />
                                    <asp:ListItem Value="C" Text="[Üretim]" />
                                    <asp:ListItem Value="D" Text="[Muhtelif]" />
                                    <asp:ListItem Value="E" Text="[Maliyet]" />
                                    <asp:ListItem Value="F" Text="[Konsinye]" />
                                </rce:RCComboBox>
                            </td>
                        </tr>
                        <rcct:RCHtmlTableRow ID="tblcolFXInput" runat="server" UIPOPKey="FXType">
                            <td colspan="2">
                                <uc1:FXInputPanel ID="FXInputPanel" runat="server" LabelColumnWidth="150" ResultComponentID="rcnePrice" />
                            </td>
                        </rcct:RCHtmlTableRow>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel4" runat="server" UIPOPKey="NetTotal" />
                            </td>
                            <td>
                                <rce:RCNumericEdit ID="rcnePrice" runat="server" DataField="STHAR_NF" UIPOPKey="NetTotal" />
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel5" runat="server" UIPOPKey="IOCode" />
                            </td>
                            <td>
                                <rce:RCRadioButtonList ID="rcrblIOType" runat="server" DataField="STHAR_GCKOD" UIPOPKey="IOCode">
                                    <asp:ListItem Value="G" Text="" />
                                    <asp:ListItem Value="C" Text="" />
                                </rce:RCRadioButtonList>
                            </td>
                        </tr>
                        <rcct:RCHtmlTableRow ID="RCHtmlTableRow2" runat="server" UIPOPKey="WHCode">
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel11" runat="server" UIPOPKey="WHCode" />
                            </td>
                            <td>
                                <table cellpadding="0" cellspacing="0" width="100%">
                                    <tr>
                                        <td>
                                            <rce:RCTextEdit ID="rcteDepotCode" runat="server" DataField="DEPO_KODU" UIPOPKey="WHCode"
                                                DescriptionObjID="rcldDepotCode" />
                                        </td>
                                        <td style="width: 100%; padding-left: 5px">
                                            <rcc:RCLookUpDesc ID="rcldDepotCode" runat="server" Width="100%" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </rcct:RCHtmlTableRow>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel6" runat="server" UIPOPKey="Quantity" />
                            </td>
                            <td>
                                <rce:RCNumericEdit ID="rcneQuantity" runat="server" DataField="STHAR_GCMIK" UIPOPKey="Quantity" />
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel7" runat="server" UIPOPKey="Sthar_Description" />
                            </td>
                            <td>
                                <rce:RCMultiLineEdit ID="rcmleDescription" runat="server" DataField="STHAR_ACIKLAMA"
                                    UIPOPKey="Sthar_Description" Width="300px" />
                            </td>
                        </tr>
                        <rcct:RCHtmlTableRow ID="RCHtmlTableRow1" runat="server" UIPOPKey="SalesMan">
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel8" runat="server" UIPOPKey="SalesMan" />
                            </td>
                            <td>
                                <table cellpadding="0" cellspacing="0" width="100%">
                                    <tr>
                                        <td>
                                            <rce:RCTextEdit ID="rcteSalesMan" runat="server" DataField="PLASIYER_KODU" UIPOPKey="SalesMan"
                                                DescriptionObjID="rcldSalesMan" />
                                        </td>
                                        <td style="width: 100%; padding-left: 5px">
                                            <rcc:RCLookUpDesc ID="rcldSalesMan" runat="server" Width="100%" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </rcct:RCHtmlTableRow>
                        <rcct:RCHtmlTableRow ID="RCHtmlTableRow5" runat="server" UIPOPKey="ProjectCode">
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel9" runat="server" UIPOPKey="ProjectCode" />
                            </td>
                            <td>
                                <table cellpadding="0" cellspacing="0" width="100%">
                                    <tr>
                                        <td>
                                            <rce:RCTextEdit ID="rcteProjectCode" runat="server" DataField="PROJE_KODU" UIPOPKey="ProjectCode"
                                                DescriptionObjID="rcldProjectCode" />
                                        </td>
                                        <td style="width: 100%; padding-left: 5px">
                                            <rcc:RCLookUpDesc ID="rcldProjectCode" runat="server" Width="100%" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </rcct:RCHtmlTableRow>
                        <tr>
                            <td style="width: 150px">
                                <rc:RCLabel ID="RCLabel10" runat="server" UIPOPKey="STHAR_IAF" />
                            </td>
                            <td>
                                <rce:RCNumericEdit ID="rcneCostAmount" runat="server" DataField="STHAR_IAF" Enabled="false"
                                    ReadOnly="true" BackColor="Control" UIPOPKey="STHAR_IAF" />
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rcc:DGroup>
    </ContentTemplate>
</asp:UpdatePanel>
