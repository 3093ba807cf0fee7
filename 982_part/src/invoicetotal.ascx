<%@ Control Language="C#" AutoEventWireup="true" CodeFile="invoicetotal.ascx.cs" Inherits="InvoiceTotal" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rce" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcc" Namespace="Dorlevel.WEB.UI.Container" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcm" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<rc:LanguageBagExtender ID="LangBagExt" runat="server" />
<asp:HiddenField ID="hdnDocNo" runat="server" />
<asp:HiddenField ID="hdnCustCode" runat="server" />
<rcm:DGroup ID="DGSP" runat="server" Width="100%" Description="" GroupCaption="Toplam Bilgileri"
    ImageURL="~/NImages/NButtons/table_row_16x16.png" ImagePosition="Right">
    <InnerPanel>
        <InnerTemplate>
            <asp:Table ID="t" runat="server" Style="text-align: left;">
                <asp:TableRow ID="trGrossTotal" runat="server">
                    <asp:TableCell ID="tdGrossTotallbl" runat="server" Width="120px"><rc:RCLabel ID="rclblGrossTotal" runat="server" UIPOPKey="Total">Brüt Toplam</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdGrossTotaltxt" runat="server"><rce:RCTextEdit ID="dblblGrossTotal" runat="server" ReadOnly="true" UIPOPKey="Total" DataField="BRUTTUTAR" /></asp:TableCell>
                </asp:TableRow>
                <asp:TableRow ID="trGrossTotalVat" runat="server">
                    <asp:TableCell ID="tdGrossTotalVat" runat="server"><rc:RCLabel ID="lblGrossTotalVat" runat="server" UIPOPKey="VATIncludedGrossTotal">Brüt Toplam(KDV Dahil)</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="TableCell2" runat="server"><rce:RCTextEdit ID="dblblGrossTotalVat" runat="server" ReadOnly="true" UIPOPKey="VATIncludedGrossTotal" DataField="KDV_DAHIL_BRUT_TOP" /></asp:TableCell>
                </asp:TableRow>
                <rcc:RCAspTableRow ID="trGiftDisc" runat="server" UIPOPKey="FreeGiftDiscount">
                    <asp:TableCell ID="tdGiftDisclbl" runat="server"><rc:RCLabel ID="rclblGiftDisc" runat="server" UIPOPKey="FreeGiftDiscount">Mal Fazlası</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdGiftDisctxt" runat="server"><rce:RCTextEdit ID="dblblGiftDisc" runat="server" ReadOnly="true" UIPOPKey="FreeGiftDiscount" DataField="MFAZ_ISKT" /></asp:TableCell>
                </rcc:RCAspTableRow>
                <asp:TableRow ID="trLineDisc" runat="server">
                    <asp:TableCell ID="tdLineDisclbl" runat="server"><rc:RCLabel ID="rclblLineDisc" runat="server" UIPOPKey="LineDiscountTotal">Satır İskontosu</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdLineDisctxt" runat="server"><rce:RCTextEdit ID="dblblLineDisc" runat="server" ReadOnly="true" DataField="SAT_ISKT" UIPOPKey="LineDiscountTotal" /></asp:TableCell>
                </asp:TableRow>
                <asp:TableRow ID="trGenInvDisc1" runat="server">
                    <asp:TableCell ID="tdGenInvDisc1lbl" runat="server"><rc:RCLabel ID="rclblGenInvDisc1" runat="server">Genel İskonto 1</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdGenInvDisc1txt" runat="server">
                        <table cellpadding="0" cellspacing="0" border="0">
                            <tr>
                                <td>
                                    <rce:RCNumericEdit ID="rctxtGenInvDisc1" runat="server" UIPOPKey="GeneralDiscount1" Width="70px" DataField="GEN_ISK1T" />
                                </td>
                                <td>
                                    &nbsp;%
                                </td>
                                <td>
                                    <rce:RCNumericEdit ID="rctxtGenInvDisc1Rate" runat="server" UIPOPKey="GenDisc1Ratio" Width="30px" DataField="GEN_ISK1O" />
                                </td>
                            </tr>
                        </table>
                    </asp:TableCell>
                </asp:TableRow>
                <rcc:RCAspTableRow ID="trGenInvDisc2" runat="server" UIPOPKey="GeneralDiscount2">
                    <asp:TableCell ID="tdGenInvDisc2lbl" runat="server"><rc:RCLabel ID="rclblGenInvDisc2" runat="server">Genel İskonto 2</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdGenInvDisc2txt" runat="server">
                        <table cellpadding="0" cellspacing="0" border="0">
                            <tr>
                                <td>
                                    <rce:RCNumericEdit ID="rctxtGenInvDisc2" runat="server" UIPOPKey="GeneralDiscount2" Width="70px" DataField="GEN_ISK2T" />
                                </td>
                                <td>
                                    &nbsp;%
                                </td>
                                <td>
                                    <rce:RCNumericEdit ID="rctxtGenInvDisc2Rate" runat="server" UIPOPKey="GenDisc2Ratio" Width="30px" DataField="GEN_ISK2O" />
                                </td>
                            </tr>
                        </table>
                    </asp:TableCell>
                </rcc:RCAspTableRow>
                <rcc:RCAspTableRow ID="trGenInvDisc3" runat="server" UIPOPKey="GeneralDiscount3">
                    <asp:TableCell ID="tdGenInvDisc3lbl" runat="server"><rc:RCLabel ID="rclblGenInvDisc3" runat="server">Genel İskonto 3</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdGenInvDisc3txt" runat="server">
                        <table cellpadding="0" cellspacing="0" border="0">
                            <tr>
                                <td>
                                    <rce:RCNumericEdit ID="rctxtGenInvDisc3" runat="server" UIPOPKey="GeneralDiscount3" Width="70px" DataField="GEN_ISK3T" />
                                </td>
                                <td>
                                    &nbsp;%
                                </td>
                                <td>
                                    <rce:RCNumericEdit ID="rctxtGenInvDisc3Rate" runat="server" UIPOPKey="GenDisc3Ratio" Width="30px" DataField="GEN_ISK3O" />
                                </td>
                            </tr>
                        </table>
                    </asp:TableCell>
                </rcc:RCAspTableRow>
                <rcc:RCAspTableRow ID="trSubInvCost1" runat="server" UIPOPKey="Cost1">
                    <asp:TableCell ID="TableCell1" runat="server"><rc:RCLabel ID="rclblSubInvCost1" runat="server">Fatura Altı Maliyet 1</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="TableCell3" runat="server"><rce:RCNumericEdit ID="rctxtSubInvCost1" runat="server" DataField="FAT_ALTM1" UIPOPKey="Cost1" Width="70px" /></asp:TableCell>
                </rcc:RCAspTableRow>
                <rcc:RCAspTableRow ID="trSubInvCost2" runat="server" UIPOPKey="Cost2">
                    <asp:TableCell ID="TableCell4" runat="server"><rc:RCLabel ID="rclblSubInvCost2" runat="server">Fatura Altı Maliyet 2</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="TableCell5" runat="server"><rce:RCNumericEdit ID="rctxtSubInvCost2" runat="server" DataField="FAT_ALTM2" UIPOPKey="Cost2" Width="70px" /></asp:TableCell>
                </rcc:RCAspTableRow>
                <asp:TableRow ID="trSubTotal" runat="server">
                    <asp:TableCell ID="tdSubTotallbl" runat="server"><rc:RCLabel ID="rclblSubTotal" runat="server">Ara Toplam</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdSubTotaltxt" runat="server"><rce:RCTextEdit ID="dblblSubTotal" runat="server" ReadOnly="true" DataField="SUBTOTAL" UIPOPKey="SubTotal" /></asp:TableCell>
                </asp:TableRow>
                <asp:TableRow ID="trVATTotal" runat="server">
                    <asp:TableCell ID="tdVATTotallbl" runat="server"><rc:RCLabel ID="rclblVATTotal" runat="server" UIPOPKey="VAT">Toplam KDV</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdVATTotaltxt" runat="server"><rce:RCTextEdit ID="dblblVATTotal" runat="server" ReadOnly="true" UIPOPKey="VAT" DataField="KDV" /></asp:TableCell>
                </asp:TableRow>
                <asp:TableRow ID="trFinalTotal" runat="server">
                    <asp:TableCell ID="tdFinalTotallbl" runat="server"><rc:RCLabel ID="rclblFinalTotal" runat="server" UIPOPKey="FinalTotal"> Genel Toplam</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdFinalTotaltxt" runat="server"><rce:RCTextEdit ID="dblblFinalTotal" runat="server" ReadOnly="true" DataField="GENELTOPLAM" UIPOPKey="FinalTotal" /></asp:TableCell>
                </asp:TableRow>
                <asp:TableRow ID="trTerm" runat="server">
                    <asp:TableCell ID="tdTermlbl" runat="server"><rc:RCLabel ID="rclblTerm" runat="server" UIPOPKey="PaymentDay">Vade Günü</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdTermtxt" runat="server"><rce:RCNumericEdit ID="rctxtTerm" runat="server" UIPOPKey="PaymentDay" DataField="ODEMEGUNU" Width="30px" /></asp:TableCell>
                </asp:TableRow>
                <asp:TableRow ID="trDueDate" runat="server">
                    <asp:TableCell ID="tdDueDatelbl" runat="server"><rc:RCLabel ID="rclblDueDate" runat="server" UIPOPKey="PaymentDate">Vade Tarihi</rc:RCLabel></asp:TableCell>
                    <asp:TableCell ID="tdDueDatetxt" runat="server"><rce:RCDateChooser ID="rctxtDueDate" runat="server" UIPOPKey="PaymentDate" DataField="ODEMETARIHI" /></asp:TableCell>
                </asp:TableRow>
            </asp:Table>
        </InnerTemplate>
    </InnerPanel>
</rcm:DGroup>
