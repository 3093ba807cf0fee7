<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CekSen.ascx.cs" Inherits="NUserControls_NPTemelSet_Cash_ReceiptTypeControls_CekSen" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Cash/ReceiptTypeControls/InnerControls/CekSenInfo.ascx" TagName="CekSenInfo" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Cash/CashFxInputPanel.ascx" TagName="CashFxInputPanel" TagPrefix="uc2" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcm" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<table id="tblCheckNote" cellspacing="0" cellpadding="0">
    <tr>
        <td colspan="2" valign="top" align="left">
            <table cellpadding="0" cellspacing="0">
                <tr>
                    <td>
                        <rc:RCLabel ID="rclbCode" runat="server" Text="Çek - Senet Numarası" UIPOPKey="CreditCardNo" Width="100px" />
                    </td>
                    <td>
                        <rce:RCDBCodeEdit ID="rcteCode" runat="server" UIPOPKey="CreditCardNo" AutoPostBack="True" CodeType="CheckNote" DataField="KREDI_KART_NO" />
                    </td>
                    <td id="tdValidSC" runat="server" style="display:none">
                        <asp:Image ID="imgValidSC" runat="server" ImageUrl="~/NImages/NButtons/error_16x16.png" ToolTip="Geçersiz çek-senet numarası." Width="16px" Height="16px" />
                    </td>
                    <td id="tdInverse" runat="server" style="display:none">
                        <asp:Label ID="lbDuzeltme" runat="server" Font-Size="Larger" ForeColor="Red" Text="Ödeme düzeltme işlemi yapılacak!" />
                    </td>
                </tr>
            </table>            
        </td>
    </tr>
    <tr>
        <td id="tdCekSenInfo" runat="server" style="display:none;" valign="top">
            <asp:Panel ID="pnlCekSen" runat="server" GroupingText="Belge Bilgileri">
                <uc1:CekSenInfo ID="ucCekSenInfo" runat="server" />        
            </asp:Panel>
        </td>
        <td valign="top">
            <table cellpadding="0" cellspacing="0">
                <rcc:RCHtmlTableRow ID="trFxPnl" runat="server" UIPOPKey="ExchangeRate">
                    <td valign="top">
                        <uc2:CashFxInputPanel ID="fxPnl" runat="server" />
                    </td>
                </rcc:RCHtmlTableRow>	
            </table>    
        </td>
        <td style="vertical-align:top;">
            <asp:Panel ID="pnlFis" runat="server" GroupingText="Fiş Bilgileri">
                <table cellspacing="0" cellpadding="0">
                    <tr>
                        <td style="width:100px;"> 
                            <rc:RCLabel ID="rclbFisNo" runat="server" Text="Fiş Numarası" UIPOPKey="VoucherNo" />
                        </td>
                        <td colspan="2">
                            <rce:RCTextEdit ID="rcteFisNo" runat="server" UIPOPKey="VoucherNo" DataField="FISNO" />
                        </td>                    
                    </tr>                        
                    <rcc:RCHtmlTableRow ID="rchtr1" runat="server" UIPOPKey="FXValue">
                        <td style="width:100px;"> 
                            <rc:RCLabel ID="rclbDovtut" runat="server" Text="Döv. Tut." UIPOPKey="FXValue" />
                        </td>
                        <td colspan="2">
                            <rce:RCNumericEdit ID="rcneDovtut" runat="server" DataMode="Decimal" UIPOPKey="FXValue" DataField="DOVIZTUT" Enabled="False" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <tr>
                        <td style="width:100px;"> 
                            <rc:RCLabel ID="rclbTutar" runat="server" Text="TL Tutarı" UIPOPKey="Amount" />
                        </td>
                        <td colspan="2">
                            <rce:RCNumericEdit ID="rcneTutar" runat="server" DataMode="Decimal" UIPOPKey="Amount" DataField="TUTAR" Enabled="False" />
                        </td>                    
                    </tr>
                    <rcc:RCHtmlTableRow ID="rchtrKurFarki" runat="server" UIPOPKey="FxRatioDiff">
                        <td style="width:100px;"> 
                            <rc:RCLabel ID="rclbKurFarki" runat="server" Text="Kur Farkı" UIPOPKey="FxRatioDiff" />
                        </td>
                        <td colspan="2">
                            <rce:RCNumericEdit ID="rcneKurFarki" runat="server" DataMode="Decimal" DataField="FXRATIODIFF" Enabled="False" UIPOPKey="FxRatioDiff" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="rchtr2" runat="server" UIPOPKey="SalesmanCode">
                        <td>
                            <rc:RCLabel ID="rclbPlasiyer" runat="server" Text="Plasiyer Kodu" UIPOPKey="SalesmanCode" />
                        </td>
                        <td>
                            <rce:RCTextEdit ID="rctePlasiyer" runat="server" UIPOPKey="SalesmanCode" DataField="PLASIYER_KODU" DescriptionObjID="rcldPlasiyer" />
                        </td>
                        <td>
                            <rcm:RCLookUpDesc ID="rcldPlasiyer" runat="server" UIPOPKey="SalesManDescription" DataField="PLASIYER_ACIKLAMA" />    
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="rchtr3" runat="server" UIPOPKey="ProjectCode">
                        <td>
                            <rc:RCLabel ID="rclbProje" runat="server" Text="Proje Kodu" UIPOPKey="ProjectCode" />
                        </td>
                        <td>
                            <rce:RCTextEdit ID="rcteProje" runat="server" UIPOPKey="ProjectCode" DataField="PROJE_KODU" DescriptionObjID="rcldProje" />
                        </td>
                        <td>
                            <rcm:RCLookUpDesc ID="rcldProje" runat="server" UIPOPKey="ProjectDescription" DataField="PROJE_ACIKLAMA" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <tr>
                        <td>
                            <rc:RCLabel ID="rclbKasaAcik" runat="server" Text="Kasa Açıklaması" UIPOPKey="Description" />
                        </td>
                        <td colspan="2">
                            <rce:RCTextEdit ID="rcteKasaAcik" runat="server" Width="300px" UIPOPKey="Description" DataField="ACIKLAMA" />
                        </td>                        
                    </tr>
                </table>        
            </asp:Panel>
        </td>
    </tr>
</table>
