<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" EnableEventValidation="false"
    CodeFile="LegalJournal.aspx.cs" Inherits="NPTemelSet_Accounting_Reports_LegalJournal"
    Title="[Yevmiye Defteri]" %>

<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="cc3" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="cc2" %>
<%@ Register Assembly="RCWebControls, Version=1.0.0.0, Culture=neutral, PublicKeyToken=93a2f30be4bec022"
    Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="cc1" %>
<%@ Register Assembly="RCWebControls, Version=1.0.0.0, Culture=neutral, PublicKeyToken=93a2f30be4bec022"
    Namespace="Dorlevel.WEB.UI.Common" TagPrefix="cc4" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="Server">
    <asp:UpdatePanel ID="upFilter1" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <cc2:LanguageBagExtender ID="LangBag" runat="server" />
            <table cellpadding="0" cellspacing="2" id="tblLegalJournal" runat="server" style="width: 700px">
                <tr>
                    <td>
                        <cc4:DGroup ID="rcdgOptions" runat="server" GroupCaption="[Seçenekler]">
                            <InnerPanel>
                                <InnerTemplate>
                                    <table id="tblOptions" runat="server" width="100%">
                                        <tr>
                                            <td align="left" style="width: 180px">
                                                <cc2:RCLabel ID="rclbMonthCode" runat="server" UIPOPKey="MonthCode" Text="[Ay Kodu]"></cc2:RCLabel>
                                            </td>
                                            <td>
                                                <cc4:RCMonthCode ID="rcmcMonthCode" runat="server" AutoPostBack="True" UIPOPKey="MonthCode">
                                                </cc4:RCMonthCode>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" style="width: 180px">
                                                <cc2:RCLabel ID="rclbAccountDateInterval" runat="server" UIPOPKey="AccountDateLowerBound"
                                                    Text="[Tarih Aralığı]">
                                                </cc2:RCLabel>
                                            </td>
                                            <td align="left">
                                                <table>
                                                    <tr>
                                                        <td align="left">
                                                            <cc1:RCDateChooser ID="rcdcAccountDateLowerBound" runat="server" UIPOPKey="AccountDateLowerBound"
                                                                Width="100px">
                                                            </cc1:RCDateChooser>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCDateChooser ID="rcdcAccountDateUpperBound" runat="server" UIPOPKey="AccountDateUpperBound"
                                                                Width="100px">
                                                            </cc1:RCDateChooser>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left" style="width: 180px">
                                                <cc2:RCLabel ID="rclbVoucherNoInterval" runat="server" UIPOPKey="VoucherNoLowerBound"
                                                    Text="[Fiş No Aralığı]">
                                                </cc2:RCLabel>
                                            </td>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td align="left">
                                                            <cc1:RCMaskEdit ID="rcmeVoucherNoLowerBound" runat="server" InputMask="000000000000000"
                                                                UIPOPKey="VoucherNoLowerBound">
                                                            </cc1:RCMaskEdit>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCMaskEdit ID="rcmeVoucherNoUpperBound" runat="server" InputMask="000000000000000"
                                                                UIPOPKey="VoucherNoUpperBound">
                                                            </cc1:RCMaskEdit>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <cc3:RCHtmlTableRow ID="rctrAccountNameType" runat="server" UIPOPKey="AccountNameType">
                                            <td align="left" style="width: 180px">
                                                <cc2:RCLabel ID="rclbAccountNameType" runat="server" UIPOPKey="AccountNameType" Text="[Hesap Adı]">
                                                </cc2:RCLabel>
                                            </td>
                                            <td align="left">
                                                <asp:Panel ID="pnlAccountNameType" runat="server" Width="180px">
                                                    <cc1:RCRadioButtonList ID="rcrblAccountNameType" runat="server" Width="180px" UIPOPKey="AccountNameType">
                                                        <asp:ListItem Text="[Türkçe]" Value="Turkish"></asp:ListItem>
                                                        <asp:ListItem Text="[Diğer]" Value="Other"></asp:ListItem>
                                                    </cc1:RCRadioButtonList>
                                                </asp:Panel>
                                            </td>
                                        </cc3:RCHtmlTableRow>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </cc4:DGroup>
                    </td>
                </tr>
                <tr>
                    <td>
                        <cc4:DGroup ID="rcdgPrintDetails" runat="server" Width="100%"
                            GroupCaption="[Basım Seçenekleri]">
                            <InnerPanel>
                                <InnerTemplate>
                                    <table width="100%" id="tblPrintDetails" runat="server">
                                        <tr valign="top">
                                            <td>
                                                <table id="PrintDetailsColumn1" runat="server" width="100%">
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbSumOnlyLedgerAccountTotal" runat="server" UIPOPKey="SumOnlyLedgerAccountTotal"
                                                                Text="[Sadece Ana Toplam]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbSumOnlyLedgerAccountTotal" runat="server" UIPOPKey="SumOnlyLedgerAccountTotal" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbSumGroupAccountTotal" runat="server" UIPOPKey="SumGroupAccountTotal"
                                                                Text="[Grup Hesap Toplam]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbSumGroupAccountTotal" runat="server" UIPOPKey="SumGroupAccountTotal" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintOnlySubsidiaryAccounts" runat="server" UIPOPKey="PrintOnlySubsidiaryAccounts"
                                                                Text="[Sadece Muavin Hesap Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintOnlySubsidiaryAccounts" runat="server" UIPOPKey="PrintOnlySubsidiaryAccounts" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbCumulateSubsidiaryAccounts" runat="server" UIPOPKey="CumulateSubsidiaryAccounts"
                                                                Text="[Muavin Hesap Kümüle Edilsin]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbCumulateSubsidiaryAccounts" runat="server" UIPOPKey="CumulateSubsidiaryAccounts" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbLegalPrint" runat="server" UIPOPKey="LegalPrint" Text="[Resmi Basım]">
                                                            </cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbLegalPrint" runat="server" UIPOPKey="LegalPrint" />
                                                        </td>
                                                    </tr>
                                                    <cc3:RCHtmlTableRow ID="rctrIncludeBranchesOrEntities" runat="server" UIPOPKey="IncludeBranchesOrEntities">
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbIncludeBranchesOrEntities" runat="server" UIPOPKey="IncludeBranchesOrEntities"
                                                                Text="[Şubeler/İşletmeler Dahil Edilsin]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbIncludeBranchesOrEntities" runat="server" OnCheckedChanged="rcchbIncludeBranchesOrEntities_CheckedChanged"
                                                                AutoPostBack="True" UIPOPKey="IncludeBranchesOrEntities" />
                                                        </td>
                                                    </cc3:RCHtmlTableRow>
                                                    <cc3:RCHtmlTableRow ID="rctrPrintAdjustedValues" runat="server" UIPOPKey="PrintAdjustedValues">
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintAdjustedValues" runat="server" UIPOPKey="PrintAdjustedValues"
                                                                Text="[Düzeltilmiş Değerler Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintAdjustedValues" runat="server" UIPOPKey="PrintAdjustedValues" />
                                                        </td>
                                                    </cc3:RCHtmlTableRow>
                                                </table>
                                            </td>
                                            <td>
                                                <table id="tblPrintDetailsColumn2" runat="server" width="100%">
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintQuantity" runat="server" UIPOPKey="PrintQuantity" Text="[Miktar Basılsın]">
                                                            </cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintQuantity" runat="server" UIPOPKey="PrintQuantity" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintZeroAmount" runat="server" UIPOPKey="PrintZeroAmount"
                                                                Text="[Tutar Sıfır Olanlar Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintZeroAmount" runat="server" UIPOPKey="PrintZeroAmount" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintVoucherType" runat="server" UIPOPKey="PrintVoucherType"
                                                                Text="[Fiş Tipi Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintVoucherType" runat="server" UIPOPKey="PrintVoucherType" />
                                                        </td>
                                                    </tr>
                                                    <cc3:RCHtmlTableRow ID="rctrPrintReferenceCode" runat="server" UIPOPKey="PrintReferenceCode">
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintReferenceCode" runat="server" UIPOPKey="PrintReferenceCode"
                                                                Text="[Referans Kodu Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintReferenceCode" runat="server" UIPOPKey="PrintReferenceCode" />
                                                        </td>
                                                    </cc3:RCHtmlTableRow>
                                                    <cc3:RCHtmlTableRow ID="rctrPrintReferenceDescription" runat="server" UIPOPKey="PrintReferenceDescription">
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintReferenceDescription" runat="server" UIPOPKey="PrintReferenceDescription"
                                                                Text="[Referans Adı Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintReferenceDescription" runat="server" UIPOPKey="PrintReferenceDescription" />
                                                        </td>
                                                    </cc3:RCHtmlTableRow>
                                                    <cc3:RCHtmlTableRow ID="rctrPrintProjectCode" runat="server" UIPOPKey="PrintProjectCode">
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintProjectCode" runat="server" UIPOPKey="PrintProjectCode"
                                                                Text="[Proje Kodu Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintProjectCode" runat="server" UIPOPKey="PrintProjectCode" />
                                                        </td>
                                                    </cc3:RCHtmlTableRow>
                                                    <cc3:RCHtmlTableRow ID="rctrPrintProjectDescription" runat="server" UIPOPKey="PrintProjectDescription">
                                                        <td align="left" style="width: 180px">
                                                            <cc2:RCLabel ID="rclbPrintProjectDescription" runat="server" UIPOPKey="PrintProjectDescription"
                                                                Text="[Proje Adı Basılsın]"></cc2:RCLabel>
                                                        </td>
                                                        <td align="left">
                                                            <cc1:RCCheckBox ID="rcchbPrintProjectDescription" runat="server" UIPOPKey="PrintProjectDescription" />
                                                        </td>
                                                    </cc3:RCHtmlTableRow>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </cc4:DGroup>
                    </td>
                </tr>
                <tr>
                    <td>
                        <asp:Panel ID="pnlConfirm" runat="server" BackColor="Red" Visible="False">
                            <table>
                                <tr>
                                    <td style="width: 50px">
                                        <asp:Image ID="imgConfirm" runat="server" ImageUrl="~/NImages/NButtons/warning_24x24.png" />
                                    </td>
                                    <td>
                                        <cc2:RCLabel ID="rclbConfirm" runat="server" ForeColor="White" UIPOPKey="ConfirmReport">Onay</cc2:RCLabel>
                                    </td>
                                    <td>
                                        <cc1:RCCheckBox ID="rcchbConfirm" runat="server" UIPOPKey="ConfirmReport" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="Server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="Server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="Server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="Server">
</asp:Content>
