<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CustDebCredCommOptions.ascx.cs" Inherits="NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommOptions" %>
<asp:UpdatePanel ID="upop" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td width="300px" valign="top">
                    <rc:DGroup ID="dgFXOptions" runat="server" GroupCaption="tDoviz secenekleri" UIPOPKey="ListCurrAccFXType">
                        <InnerPanel>
                            <InnerTemplate>
                                <table id="tblFXOp" runat="server" width="275px">
                                    <rc:RCHtmlTableRow ID="rctrListCurrAccFXType" runat="server" UIPOPKey="ListCurrAccFXType">
                                        <td>
                                            <rc:RCLabel ID="rclbListCurrAccFXType" runat="server" UIPOPKey="ListCurrAccFXType" />
                                        </td>
                                        <td align="right">
                                            <rc:RCCheckBox ID="rcchbListCurrAccFXType" runat="server" UIPOPKey="ListCurrAccFXType" Checked="false" AutoPostBack="true" OnCheckedChanged="rcchbListCurrAccFXType_CheckedChanged" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                    <rc:RCHtmlTableRow ID="rctrListByInternalAccountingType" runat="server" UIPOPKey="ListByInternalAccountingType">
                                        <td>
                                            <rc:RCLabel ID="rclbListByInternalAccountingType" runat="server" UIPOPKey="ListByInternalAccountingType" />
                                        </td>
                                        <td align="right">
                                            <rc:RCCheckBox ID="rcchbListByInternalAccountingType" runat="server" Checked="false" UIPOPKey="ListByInternalAccountingType" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                    <rc:RCHtmlTableRow ID="rctrListonCompanyFXtype" runat="server" UIPOPKey="ListonCompanyFXtype">
                                        <td>
                                            <rc:RCLabel ID="rclbListonCompanyFXtype" runat="server" UIPOPKey="ListonCompanyFXtype" />
                                        </td>
                                        <td align="right">
                                            <rc:RCCheckBox ID="rcchbListonCompanyFXtype" runat="server" Checked="false" UIPOPKey="ListonCompanyFXtype" AutoPostBack="true" OnCheckedChanged="rcchbListonCompanyFXtype_CheckedChanged" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                    <rc:RCHtmlTableRow ID="rctrAutoTLConversion" runat="server" UIPOPKey="AutoTLConversion">
                                        <td>
                                            <rc:RCLabel ID="rclbAutoTLConversion" runat="server" UIPOPKey="AutoTLConversion" />
                                        </td>
                                        <td align="right">
                                            <rc:RCCheckBox ID="rcchbAutoTLConversion" runat="server" UIPOPKey="AutoTLConversion" AutoPostBack="true" OnCheckedChanged="rcchbAutoTLConversion_CheckedChanged" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                    <tr>
                                        <td colspan="2">
                                            <table id="tblAutoFX" runat="server" width="100%" cellpadding="0" cellspacing="0">
                                                <rc:RCHtmlTableRow ID="rctrAutoFXDate" runat="server" UIPOPKey="AutoFXDate">
                                                    <td align="left">
                                                        <rc:RCLabel ID="rclbAutoFXDate" runat="server" UIPOPKey="AutoFXDate" />
                                                    </td>
                                                    <td align="right">
                                                        <rc:RCDateChooser ID="rcdcAutoFXDate" runat="server" UIPOPKey="AutoFXDate" Width="85px" />
                                                    </td>
                                                </rc:RCHtmlTableRow>
                                                <rc:RCHtmlTableRow ID="rctrAutoFXRate" runat="server" UIPOPKey="AutoFXRate">
                                                    <td align="left">
                                                        <rc:RCLabel ID="rclbAutoFXRate" runat="server" UIPOPKey="AutoFXRate" />
                                                    </td>
                                                    <td align="right">
                                                        <rc:RCNumericEdit ID="rcneAutoFXRate" runat="server" UIPOPKey="AutoFXRate" Width="85px" />
                                                    </td>
                                                </rc:RCHtmlTableRow>
                                                <rc:RCHtmlTableRow ID="rctrFXType" runat="server" UIPOPKey="FXType">
                                                    <td align="left">
                                                        <rc:RCLabel ID="rclbFXType" runat="server" UIPOPKey="FXType" />
                                                    </td>
                                                    <td align="right">
                                                        <rc:RCNumericEdit ID="rcneFXType" runat="server" UIPOPKey="FXType" AutoPostBack="true" Width="50px" />
                                                    </td>
                                                </rc:RCHtmlTableRow>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rc:DGroup>
                </td>
                <td valign="top" align="left">
                    <rc:DGroup ID="DGNotificationOpt" runat="server" GroupCaption="tNotification" UIPOPKey="SendEmail">
                        <InnerPanel>
                            <InnerTemplate>
                                <table id="tblEmailSMS" runat="server" width="100%">
                                    <rc:RCHtmlTableRow ID="rctrSendSMS" runat="server" UIPOPKey="SendSMS">
                                        <td style="width: 200px">
                                            <rc:RCLabel ID="rclbSendSMS" runat="server" UIPOPKey="SendSMS" />
                                        </td>
                                        <td>
                                            <rc:RCCheckBox ID="rcchbSendSMS" runat="server" Checked="false" UIPOPKey="SendSMS" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                    <rc:RCHtmlTableRow ID="rctrSendEmail" runat="server" UIPOPKey="SendEmail">
                                        <td>
                                            <rc:RCLabel ID="rclbSendEmail" runat="server" UIPOPKey="SendEmail" />
                                        </td>
                                        <td>
                                            <rc:RCCheckBox ID="rcchbSendEmail" runat="server" Checked="false" UIPOPKey="SendEmail" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rc:DGroup>
                    <rc:DGroup ID="dgOtheroptions" runat="server" UIPOPKey="PrintCustomerSubCodes">
                        <InnerPanel>
                            <InnerTemplate>
                                <table id="tblSub" runat="server" width="100%">
                                    <rc:RCHtmlTableRow ID="rctrPrintCustomerSubCodes" runat="server" UIPOPKey="PrintCustomerSubCodes">
                                        <td style="width: 200px">
                                            <rc:RCLabel ID="rclbPrintCustomerSubCodes" runat="server" UIPOPKey="PrintCustomerSubCodes" Text="print customer subcode" />
                                        </td>
                                        <td>
                                            <rc:RCCheckBox ID="rcchbPrintCustomerSubCodes" runat="server" Checked="false" UIPOPKey="PrintCustomerSubCodes" />
                                        </td>
                                    </rc:RCHtmlTableRow>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rc:DGroup>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
