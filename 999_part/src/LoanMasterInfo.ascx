<%@ Control Language="C#" AutoEventWireup="true" CodeFile="LoanMasterInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanMasterInfo" %>
<%@ Register Src="CurAccInfo.ascx" TagName="CurAccInfo" TagPrefix="uc1" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<rcw:RCCallBackHelper ID="rccbh" runat="server" />
<table cellpadding="0" cellspacing="0">
    <tr>
        <td>
            <table cellpadding="0" cellspacing="0">
                <tr>
                    <td style="width:100px;">
                        <rc:RCLabel ID="rclbCode" runat="server" Text="Cari Kodu" UIPOPKey="CustomerCode" />
                    </td>
                    <td>
                        <rce:RCDBCodeEdit ID="rcteCode" runat="server" UIPOPKey="CustomerCode" AutoPostBack="true" CodeType="1" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
    <tr>
        <td id="tdCurAccInfo" runat="server" valign="top" style="display:none;">
            <asp:Panel ID="pnlCariInfo" runat="server" GroupingText="Cari Bilgileri">
                <uc1:CurAccInfo ID="ucCurAccInfo" runat="server" />
            </asp:Panel>    
        </td>
        <td valign="top">
            <asp:Panel ID="pnlTanzim" runat="server" GroupingText="Kredi Tanzim">
                <table cellpadding="0" cellspacing="0">        
                    <tr>
                        <td style="width:100px;">
                            <rc:RCLabel ID="rclbLoanCode" runat="server" Text="Kredi Kart No" UIPOPKey="CreditCardNo" />
                        </td>
                        <td align="left" colspan="2">
                            <rce:RCTextEdit ID="rcteLoanCode" runat="server" UIPOPKey="CreditCardNo" MaxLength="16" />
                            <asp:Image ID="imgErrLoanCode" runat="server" ImageUrl="~/NImages/NButtons/error_16x16.png" ToolTip="Geçersiz kredi kart numarası." Width="16px" Height="16px" />
                            <asp:HiddenField ID="hdnVal" runat="server" Value="1" />
                        </td>
                    </tr>
                    <rcct:RCHtmlTableRow ID="rchtr1" runat="server" UIPOPKey="SalesmanCode">
                        <td> 
                            <rc:RCLabel ID="rclbPlasiyer" runat="server" Text="Plasiyer Kodu" UIPOPKey="SalesmanCode" />
                        </td>
                        <td>
                            <rce:RCTextEdit ID="rctePlasiyer" runat="server" UIPOPKey="SalesmanCode" DescriptionObjID="rcldPlasiyer" />
                        </td>
                        <td>
                            <rcc:RCLookUpDesc ID="rcldPlasiyer" runat="server" UIPOPKey="SalesmanCode" />   
                        </td>
                    </rcct:RCHtmlTableRow>
                    <rcct:RCHtmlTableRow ID="rchtr2" runat="server" UIPOPKey="ProjectCode">
                        <td> 
                            <rc:RCLabel ID="rclbProje" runat="server" Text="Proje Kodu" UIPOPKey="ProjectCode" />
                        </td>
                        <td>
                            <rce:RCTextEdit ID="rcteProje" runat="server" UIPOPKey="ProjectCode" DescriptionObjID="rcldProje" />
                        </td>
                        <td>
                            <rcc:RCLookUpDesc ID="rcldProje" runat="server" UIPOPKey="ProjectCode" />   
                        </td>
                    </rcct:RCHtmlTableRow>
                    <tr>
                        <td> 
                            <rc:RCLabel ID="rclbTutar" runat="server" Text="TL Tutarı" UIPOPKey="Amount" />
                        </td>
                        <td colspan="2">
                            <rce:RCNumericEdit ID="rcneTutar" runat="server" DataMode="1" UIPOPKey="Amount" />
                        </td>                    
                    </tr>
                    <tr>
                        <td> 
                            <rc:RCLabel ID="rclbBasTar" runat="server" Text="Başlangıç Tarihi" UIPOPKey="Date" />
                        </td>
                        <td colspan="2">
                            <rce:RCDateChooser ID="rcdcBasTar" runat="server" UIPOPKey="Date" />
                        </td>
                    </tr>
                    <tr>
                        <td> 
                            <rc:RCLabel ID="rclbAcik" runat="server" Text="Açıklama" UIPOPKey="Description" />
                        </td>
                        <td colspan="2">
                            <rce:RCTextEdit ID="rcteAcik" runat="server" Width="200px" UIPOPKey="Description" />
                        </td>
                    </tr> 
                    <tr>
                        <td> 
                            <rc:RCLabel ID="rclbVadeSayisi" runat="server" Text="Bölünecek Vade" UIPOPKey="NumOfDues" />
                        </td>
                        <td colspan="2">
                            <rce:RCNumericEdit ID="rcneVadeSayisi" runat="server" DataMode="6" UIPOPKey="NumOfDues" AutoPostBack="true" />
                        </td>                    
                    </tr>
                </table>
            </asp:Panel>
        </td>
    </tr>
</table>
