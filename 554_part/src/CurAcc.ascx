<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CurAcc.ascx.cs" Inherits="NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CurAcc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CurAccInfo.ascx" TagName="CurAccInfo" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Cash/CashFxInputPanel.ascx" TagName="CashFxInputPanel" TagPrefix="uc2" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<table cellpadding="0" cellspacing="0">
    <tr>
        <td colspan="2">
            <table cellpadding="0" cellspacing="0">
                <tr>
                    <td style="width:100px;">
                        <rc:RCLabel ID="rclbCode" runat="server" Text="Cari Kodu" UIPOPKey="Code"></rc:RCLabel>
                    </td>
                    <td>
                        <rced:RCDBCodeEdit ID="rcteCode" runat="server" UIPOPKey="Code" DataField="KOD" AutoPostBack="true" CodeType="CurAcc"></rced:RCDBCodeEdit>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td valign="top" id="tdCurAccInfo" runat="server" style="display:none;">
            <asp:Panel ID="pnlCariInfo" runat="server" GroupingText="Cari Bilgileri">
                <uc1:CurAccInfo ID="ucCurAccInfo" runat="server" />
            </asp:Panel>
        </td>
        <td valign="top">
            <table cellpadding="0" cellspacing="0">
                <tr>
                    <td valign="top">
                        <table cellpadding="0" cellspacing="0">
                            <rccnt:RCHtmlTableRow ID="trFxPnl" runat="server" UIPOPKey="ExchangeRate">
                                <td valign="top">
                                    <uc2:CashFxInputPanel ID="fxPnl" runat="server" />
                                </td>
                            </rccnt:RCHtmlTableRow>	
                            <tr>
                                <td valign="top">
                                    <asp:Panel ID="pnlFis" runat="server" GroupingText="Fiş ve Tutar Bilgileri">
                                        <table cellpadding="0" cellspacing="0">
                                            <tr>
                                                <td style="width:100px;">
                                                    <rc:RCLabel ID="rclbFis" runat="server" Text="Fiş No" UIPOPKey="VoucherNo"></rc:RCLabel>
                                                </td>
                                                <td>
                                                    <rced:RCTextEdit ID="rcteFis" runat="server" UIPOPKey="VoucherNo" DataField="FISNO"></rced:RCTextEdit>
                                                </td>                        
                                            </tr>    
                                            <rccnt:RCHtmlTableRow ID="rchtr1" runat="server" UIPOPKey="ConfirmUpdate">
                                                <td>
                                                    <rc:RCLabel ID="rclbDegissin" runat="server" Text="Değişsin" UIPOPKey="ConfirmUpdate"></rc:RCLabel>
                                                </td>
                                                <td>
                                                    <rced:RCComboBox ID="rccbDegissin" runat="server" UIPOPKey="ConfirmUpdate" DataField="YEDEK7">
                                                        <asp:ListItem Text="Döviz Tutarı" Value="0"></asp:ListItem>
                                                        <asp:ListItem Text="Kur" Value="1"></asp:ListItem>
                                                        <asp:ListItem Text="Tutar" Value="2"></asp:ListItem>
                                                    </rced:RCComboBox>
                                                </td>
                                            </rccnt:RCHtmlTableRow>                                
                                            <rccnt:RCHtmlTableRow ID="rchtr2" runat="server" UIPOPKey="FXValue">
                                                <td>
                                                    <rc:RCLabel ID="rclbDovTut" runat="server" Text="Döv. Tut." UIPOPKey="FXValue"></rc:RCLabel>
                                                </td>
                                                <td>
                                                    <rced:RCNumericEdit ID="rcneDovTut" runat="server" DataMode="Double" UIPOPKey="FXValue" DataField="DOVIZTUT"></rced:RCNumericEdit>
                                                </td>
                                            </rccnt:RCHtmlTableRow>
                                            <tr>
                                                <td>
                                                    <rc:RCLabel ID="rclbTutar" runat="server" Text="Tutar" UIPOPKey="Amount"></rc:RCLabel>
                                                </td>
                                                <td>
                                                    <rced:RCNumericEdit ID="rcneTutar" runat="server" DataMode="Double" UIPOPKey="Amount" DataField="TUTAR"></rced:RCNumericEdit>
                                                </td>                        
                                            </tr>
                                            <rccnt:RCHtmlTableRow ID="rchtr3" runat="server" UIPOPKey="Quantity">
                                                <td>
                                                    <rc:RCLabel ID="rclbMiktar" runat="server" Text="Miktar" UIPOPKey="Quantity"></rc:RCLabel>
                                                </td>
                                                <td>
                                                    <rced:RCNumericEdit ID="rcneMiktar" runat="server" DataMode="Double" UIPOPKey="Quantity" DataField="MIKTAR"></rced:RCNumericEdit>
                                                </td>
                                            </rccnt:RCHtmlTableRow>
                                        </table>
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                    </td>
                    <td valign="top">
                        <asp:Panel ID="pnlDiger" runat="server" GroupingText="Kod ve Tarih Bilgileri">
                            <table cellpadding="0" cellspacing="0">
                                <tr>        
                                    <td style="width:100px;">
                                        <rc:RCLabel ID="rclbEfektifTar" runat="server" Text="C/H Efektif Tarihi" UIPOPKey="CurAccEffDate"></rc:RCLabel>
                                    </td>
                                    <td colspan="2">
                                        <rced:RCDateChooser ID="rcdcEfektifTar" runat="server" UIPOPKey="CurAccEffDate" DataField="CURACCEFFDATE"></rced:RCDateChooser>
                                    </td>                        
                                </tr>         
                                <rccnt:RCHtmlTableRow ID="RCHtmlTableRow1" runat="server" UIPOPKey="SalesmanCode">
                                    <td>
                                        <rc:RCLabel ID="rclbPlasiyer" runat="server" Text="Plasiyer Kodu" UIPOPKey="SalesmanCode"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <rced:RCTextEdit ID="rctePlasiyer" runat="server" UIPOPKey="SalesmanCode" DataField="PLASIYER_KODU" DescriptionObjID="rcldPlasiyer"></rced:RCTextEdit>
                                    </td>
                                    <td>
                                        <rccmn:RCLookUpDesc ID="rcldPlasiyer" runat="server" UIPOPKey="SalesManDescription" DataField="PLASIYER_ACIKLAMA"></rccmn:RCLookUpDesc>    
                                    </td>
                                </rccnt:RCHtmlTableRow>
                                <rccnt:RCHtmlTableRow ID="RCHtmlTableRow2" runat="server" UIPOPKey="ProjectCode">
                                    <td>
                                        <rc:RCLabel ID="rclbProje" runat="server" Text="Proje Kodu" UIPOPKey="ProjectCode"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <rced:RCTextEdit ID="rcteProje" runat="server" UIPOPKey="ProjectCode" DataField="PROJE_KODU" DescriptionObjID="rcldProje"></rced:RCTextEdit>
                                    </td>
                                    <td>
                                        <rccmn:RCLookUpDesc ID="rcldProje" runat="server" UIPOPKey="ProjectDescription" DataField="PROJE_ACIKLAMA"></rccmn:RCLookUpDesc>
                                    </td>
                                </rccnt:RCHtmlTableRow>
                                <rccnt:RCHtmlTableRow ID="RCHtmlTableRow3" runat="server" UIPOPKey="CRepCode">
                                    <td>
                                        <rc:RCLabel ID="rclbCRap" runat="server" Text="C. Rap" UIPOPKey="CRepCode"></rc:RCLabel>
                                    </td>
                                    <td colspan="2">
                                        <rced:RCTextEdit ID="rcteCRap" runat="server" UIPOPKey="CRepCode" DataField="CREPCODE"></rced:RCTextEdit>
                                    </td>
                                </rccnt:RCHtmlTableRow>
                                <rccnt:RCHtmlTableRow ID="RCHtmlTableRow4" runat="server" UIPOPKey="CRepCode2">
                                    <td>
                                        <rc:RCLabel ID="rclbCRap2" runat="server" Text="C. Rap Kod 2" UIPOPKey="CRepCode2"></rc:RCLabel>
                                    </td>
                                    <td colspan="2">
                                        <rced:RCTextEdit ID="rcteCRap2" runat="server" UIPOPKey="CRepCode2" DataField="CREPCODE2"></rced:RCTextEdit>
                                    </td>
                                </rccnt:RCHtmlTableRow>
                            </table>
                        </asp:Panel>    
                    </td>
                </tr>
                <tr>
                    <td valign="top" colspan="2">
                        <asp:Panel ID="pnlAciklama" runat="server" GroupingText="Açıklama Bilgileri">
                            <table cellspacing="0" cellpadding="0">
                                <tr>        
                                    <td style="width:150px;">
                                        <rc:RCLabel ID="rclbKasaAcik" runat="server" Text="Kasa Açıklaması" UIPOPKey="Description"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <rced:RCTextEdit ID="rcteKasaAcik" runat="server" Width="300px" UIPOPKey="Description" DataField="ACIKLAMA"></rced:RCTextEdit>
                                    </td>                        
                                </tr>    
                                <rccnt:RCHtmlTableRow ID="RCHtmlTableRow5" runat="server" UIPOPKey="IntegExplanation">
                                    <td>
                                        <rc:RCLabel ID="rclbYevAcik" runat="server" Text="Yevmiye Açıklaması" UIPOPKey="IntegExplanation"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <rced:RCTextEdit ID="rcteYevAcik" runat="server" Width="300px" UIPOPKey="IntegExplanation" DataField="INTEGEXPLANATION"></rced:RCTextEdit>
                                    </td>
                                </rccnt:RCHtmlTableRow>
                                <tr>        
                                    <td>
                                        <rc:RCLabel ID="rclbCHAcik" runat="server" Text="C/H Açıklaması" UIPOPKey="CurAccExplanation"></rc:RCLabel>
                                    </td>
                                    <td>
                                        <rced:RCTextEdit ID="rcteCHAcik" runat="server" Width="300px" UIPOPKey="CurAccExplanation" DataField="CURACCEXPLANATION"></rced:RCTextEdit>
                                    </td>                        
                                </tr>    
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
            </table>    
        </td>
    </tr>
</table>   
