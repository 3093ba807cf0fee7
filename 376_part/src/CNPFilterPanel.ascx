<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CNPFilterPanel.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcm" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<asp:Panel ID="p" runat="server" DefaultButton="rcimgOK">
    <table cellpadding="0" cellspacing="0">
        <tr>
            <td>
                <table id="tbl" runat="server" cellpadding="2" cellspacing="0">
                    <tr id="trPlace" runat="server">
                        <td>
                            <rc:RCLabel ID="RCLabel1" runat="server" UIPOPKey="InternalPlaceCode" />
                        </td>
                        <td colspan="3">
                            <rce:RCRadioButtonList ID="rcrblPlaceCode" runat="server" UIPOPKey="InternalPlaceCode">
                                <asp:ListItem Value="P" Text="[Portföy]" Selected="True" />
                                <asp:ListItem Value="C" Text="[Ciro]" />
                                <asp:ListItem Value="T" Text="[Tahsil]" />
                                <asp:ListItem Value="E" Text="[Teminat]" />
                                <asp:ListItem Value="I" Text="[İade]" />
                                <asp:ListItem Value=" " Text="[Hepsi]" />
                            </rce:RCRadioButtonList>
                        </td>
                    </tr>
                    <tr id="trStatus" runat="server">
                        <td>
                            <rc:RCLabel ID="RCLabel2" runat="server" UIPOPKey="Status" />
                        </td>
                        <td colspan="3">
                            <rce:RCRadioButtonList ID="rcrblStatus" runat="server" UIPOPKey="Status">
                                <asp:ListItem Value="B" Text="[Beklemede]" Selected="True" />
                                <asp:ListItem Value="O" Text="[Ödendi]" />
                                <asp:ListItem Value="P" Text="[Protestolu]" />
                                <asp:ListItem Value=" " Text="[Hepsi]" />
                            </rce:RCRadioButtonList>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <rc:RCLabel ID="RCLabel3" runat="server" UIPOPKey="DueDate" />
                        </td>
                        <td>
                            <rce:RCDateChooser ID="rcdcDueDateStart" runat="server" UIPOPKey="DueDate" />
                        </td>
                        <td>
                            &nbsp;<span style="font-weight: bold">&</span>&nbsp;
                        </td>
                        <td>
                            <rce:RCDateChooser ID="rcdcDueDateEnd" runat="server" UIPOPKey="DueDate" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <rc:RCLabel ID="RCLabel5" runat="server" UIPOPKey="Amount" />
                        </td>
                        <td>
                            <rce:RCNumericEdit ID="rcneAmountStart" runat="server" UIPOPKey="Amount" />
                        </td>
                        <td>
                            &nbsp;<span style="font-weight: bold">&</span>&nbsp;
                        </td>
                        <td>
                            <rce:RCNumericEdit ID="rcneAmountEnd" runat="server" UIPOPKey="Amount" />
                        </td>
                    </tr>
                    <rcc:RCHtmlTableRow ID="RCHtmlTableRow8" runat="server" UIPOPKey="ReceivedFrom">
                        <td>
                            <rc:RCLabel ID="RCLabel7" runat="server" UIPOPKey="ReceivedFrom" />
                        </td>
                        <td colspan="3">
                            <rce:RCTextEdit ID="rcteReceivedFromCode" runat="server" UIPOPKey="ReceivedFrom" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="RCHtmlTableRow6" runat="server" UIPOPKey="IssuedToCode">
                        <td>
                            <rc:RCLabel ID="RCLabel8" runat="server" UIPOPKey="IssuedToCode" />
                        </td>
                        <td colspan="3">
                            <rce:RCTextEdit ID="rcteIssuedToCode" runat="server" UIPOPKey="IssuedToCode" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="RCHtmlTableRow1" runat="server" UIPOPKey="ArrangedAt">
                        <td>
                            <rc:RCLabel ID="RCLabel9" runat="server" UIPOPKey="ArrangedAt" />
                        </td>
                        <td colspan="3">
                            <rce:RCTextEdit ID="rcteBank" runat="server" UIPOPKey="ArrangedAt" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="RCHtmlTableRow2" runat="server" UIPOPKey="SerialNo">
                        <td>
                            <rc:RCLabel ID="RCLabel11" runat="server" UIPOPKey="SerialNo" />
                        </td>
                        <td colspan="3">
                            <rce:RCTextEdit ID="rcteSerialNo" runat="server" UIPOPKey="SerialNo" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="RCHtmlTableRow7" runat="server" UIPOPKey="SerialNo">
                        <td>
                            <rc:RCLabel ID="RCLabel12" runat="server" UIPOPKey="BankAccountNo" />
                        </td>
                        <td colspan="3">
                            <rce:RCTextEdit ID="rcteBankAccountNo" runat="server" UIPOPKey="BankAccountNo" />
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="trCurrency" runat="server">
                        <td>
                            
                        </td>
                        <td colspan="3">
                            <rce:RCRadioButtonList ID="rcrblAmountType" runat="server">
                                <asp:ListItem Value="F" Text="[Dövizli]" />
                                <asp:ListItem Value="T" Text="[TL]" />
                                <asp:ListItem Value="H" Text="[Hepsi]" Selected="True" />
                            </rce:RCRadioButtonList>
                        </td>
                    </rcc:RCHtmlTableRow>
                    <rcc:RCHtmlTableRow ID="trFXType" runat="server" UIPOPKey="FXType">
                        <td>
                            <rc:RCLabel ID="RCLabel14" runat="server" UIPOPKey="FXType" />
                        </td>
                        <td colspan="3">
                            <rce:RCNumericEdit ID="rcneFXType" runat="server" UIPOPKey="FXType" />
                        </td>
                    </rcc:RCHtmlTableRow>
                </table>
            </td>
        </tr>
        <tr>
            <td style="padding: 5px;" align="center">
                <rcm:RCImgButton ID="rcimgOK" runat="server" CausesValidation="false" ButtonType="OK"
                    Text="[Tamam]" OnClick="ApplyFilter_Click" />
                &nbsp;
                <rcm:RCImgButton ID="rcimgCancel" runat="server" CausesValidation="false" ButtonType="Cancel"
                    Text="[İptal]" OnClick="CancelFilter_Click" />
            </td>
        </tr>
    </table>
</asp:Panel>
