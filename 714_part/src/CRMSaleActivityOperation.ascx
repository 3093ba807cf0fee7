<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CRMSaleActivityOperation.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_SaleActivityOperation" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.CRM" TagPrefix="rccrm" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB" TagPrefix="rcw" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx" TagName="CRMNextIncrementalValue" TagPrefix="uc1" %>
<asp:UpdatePanel ID="updSaleActEntry" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="RcLangBagExtUcMain" runat="server" />
        <asp:HiddenField ID="hdnActivityCode" runat="server" />
        <asp:HiddenField ID="inputCode" runat="server" />
        <asp:HiddenField ID="hdnLeadOppCode" runat="server" />
        <asp:HiddenField ID="hdnActivityMadeToType" runat="server" />
        <asp:Panel ID="pnlActEntrys" runat="server">
            <table>
                <tr valign="top">
                    <td>
                        <rcc:DGroup ID="RCDGrpMainActInfo" runat="server" Width="100%"
                            Description="New sale activity record entry, existing sales activity records update and view operations for customer,candidate and opportunity records can be done herex."
                            GroupCaption="Sale Activity Infox" ImageURL="~/NImages/sales_activity.png">
                            <HeaderRowStyle Width="150px" />
                            <DescriptionCellStyle Font-Italic="True" Width="200px" />
                            <BodyCellStyle VerticalAlign="Top" />
                            <InnerPanel>
                                <InnerTemplate>
                                    <table>
                                        <tr>
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivityCode" runat="server" Text="Activity Codex" UIPOPKey="SalesActivityCode" />
                                            </td>
                                            <td>
                                                <rce:RCTextEdit ID="rcTxtActivityCode" runat="server" UIPOPKey="SalesActivityCode"
                                                    DataField="SATAKTKOD" AutoPostBack="True" Width="170px"
                                                    OnValueChange="rcTxtActivityCode_ValueChange" />
                                            </td>
                                            <td colspan="2" align="left" style="width: 115px">
                                                <uc1:CRMNextIncrementalValue ID="SaleActivityNextIncValue" runat="server" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivityName" runat="server" Text="Activity Namex" UIPOPKey="SalesActivityName" />
                                            </td>
                                            <td colspan="3" style="width: 300px">
                                                <rce:RCTextEdit ID="rcTxtActivityName" runat="server" Style="width: 300px"
                                                    UIPOPKey="SalesActivityName" DataField="SATAKTISIM" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivityMaker" runat="server" Text="Activity Makerx" UIPOPKey="CRMUserCode" />
                                            </td>
                                            <td colspan="3" style="width: 300px">
                                                <rce:RCComboBox ID="RCCRMUserCombo" runat="server" DataField="CRMKULKOD"
                                                    UIPOPKey="CRMUserCode" Style="width: 100px" />
                                                <rce:RCTextEdit ID="dbLblCrmUserName" runat="server" DataField="CLC_KULLANICI_ISIM"
                                                    UIPOPKey="CRMUserName" Style="width: 200px" Enabled="False" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivity" runat="server" Text="Activity Made to Candidate/Opportunity/Customerx"
                                                    UIPOPKey="InternalSalesActivityMadeToType" />
                                            </td>
                                            <td colspan="3">
                                                <table>
                                                    <tr>
                                                        <td align="left">
                                                            <rce:RCComboBox ID="rcCmbActivityMadeToType" runat="server" UIPOPKey="InternalSalesActivityMadeToType"
                                                                DataField="SATAKTYAPILAN" AutoPostBack="True"
                                                                OnSelectedIndexChanged="rcCmbActivityMadeToType_SelectedIndexChanged">
                                                                <asp:ListItem Text="Customerx" Selected="True" Value="C" />
                                                                <asp:ListItem Text="Candidatex" Selected="False" Value="A" />
                                                                <asp:ListItem Text="Opportunityx" Selected="False" Value="F" />
                                                            </rce:RCComboBox>
                                                        </td>
                                                        <td align="left">
                                                            <rce:RCTextEdit ID="rcTxtActivityMadeToCode" runat="server" DataField="SATAKTYAPILANKOD"
                                                                UIPOPKey="SalesActivityMadeToCodeForOpportunity" AutoPostBack="True"
                                                                OnValueChange="rcTxtActivityMadeToCode_ValueChange" />
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="lblAuthorizedPerson" runat="server" UIPOPKey="ContactNumber" />
                                            </td>
                                            <td style="width: 180px">
                                                <rccrm:RCAuthorizedPersonCombo ID="comboAuthorizedPerson" runat="server" DataField="L_YEDEK1"
                                                    UIPOPKey="ContactNumber" Width="200px" />
                                            </td>
                                        </tr>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </rcc:DGroup>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <rcc:DGroup ID="RCDGrpDetailActInfo" runat="server" Width="100%"
                            Description="Activities can be grouped according to activity types that are defined in parameter recordsx."
                            GroupCaption="Activity Date, Type and State Infox" ImageURL="~/NImages/aktivite_tarih_tip_durum.png">
                            <HeaderRowStyle Width="150px" />
                            <DescriptionCellStyle Font-Italic="True" Width="200px" />
                            <BodyCellStyle VerticalAlign="Top" />
                            <InnerPanel>
                                <InnerTemplate>
                                    <table>
                                        <tr valign="top">
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblSalesActInsertDate" runat="server" Text="Record Datex" UIPOPKey="SalesActivityInsertDate" />
                                            </td>
                                            <td style="width: 180px">
                                                <rce:RCDateChooser ID="rcDTEdtSalesActInsertDate" runat="server" Width="180px"
                                                    DataField="KAYITTARIH" UIPOPKey="SalesActivityInsertDate" />
                                            </td>
                                        </tr>
                                        <tr valign="top">
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivityDate" runat="server" Text="Activity Datex" UIPOPKey="SalesActivityDate" />
                                            </td>
                                            <td style="width: 180px">
                                                <rce:RCDateChooser ID="rcDTEdtActivityDate" runat="server" Width="180px"
                                                    UIPOPKey="SalesActivityDate" DataField="AKTTARIH" />
                                            </td>
                                        </tr>
                                        <tr valign="top">
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivityType" runat="server" Text="Activity Typex" UIPOPKey="SalesActivityType" />
                                            </td>
                                            <td style="width: 180px">
                                                <rce:RCComboBox ID="rcCmbActivityType" runat="server" UIPOPKey="SalesActivityType"
                                                    DataField="SATAKTTIPKOD" />
                                                <rce:RCTextEdit ID="txtOrientActivityTypeName" runat="server" ReadOnly="True"
                                                    Width="174px" Text="t Orientation Activity Name" Visible="False" />
                                            </td>
                                        </tr>
                                        <tr valign="top">
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblActivityState" runat="server" Text="Statex" UIPOPKey="Status" />
                                            </td>
                                            <td style="width: 180px">
                                                <rce:RCComboBox ID="rcCmbActivityState" runat="server" Width="180px"
                                                    UIPOPKey="Status" DataField="DURUM">
                                                    <asp:ListItem Selected="True" Text="Openx" Value="A" />
                                                    <asp:ListItem Selected="False" Text="Closedx" Value="K" />
                                                </rce:RCComboBox>
                                            </td>
                                        </tr>
                                        <rcw:RCCallBackHelper ID="RCCallBackHelperMain" runat="server">
                                        </rcw:RCCallBackHelper>
                                        <tr valign="top" id="trActFulFilled" runat="server" style="display: none;">
                                            <td>
                                                <rc:RCLabel ID="rcChbFulFilledLbl" runat="server" UIPOPKey="FulFilled" />
                                            </td>
                                            <td>
                                                <rce:RCCheckBox ID="rcChbFulFilled" runat="server" DataField="FulFilled" UIPOPKey="FulFilled" />
                                            </td>
                                        </tr>
                                        <tr valign="top" id="tr1" runat="server">
                                            <td style="width: 100%" colspan="2">
                                                <rccrm:PrivacySelectionPan ID="pnlPrivacy" runat="server" DataFieldAccessTypesCombo="KAYITDEGTIP"
                                                    DataFieldisHiddenRecCheckBox="Private">
                                                </rccrm:PrivacySelectionPan>
                                            </td>
                                        </tr>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </rcc:DGroup>
                    </td>
                </tr>
                <tr valign="top">
                    <td>
                        <rcc:DGroup ID="RCDGrpOtherInfo" runat="server" Width="100%"
                            Description="You can enter activity description, outlook transfer information herex."
                            GroupCaption="Activity Descriptive Infox" ImageURL="~/NImages/aktivite_aciklama.png">
                            <HeaderRowStyle Width="300px" />
                            <DescriptionCellStyle Font-Italic="True" Width="200px" />
                            <BodyCellStyle VerticalAlign="Top" />
                            <InnerPanel>
                                <InnerTemplate>
                                    <table>
                                        <tr valign="top">
                                            <td style="width: 200px">
                                                <rc:RCLabel ID="rcLblDescription" runat="server" Text="Descriptionx" UIPOPKey="Description" />
                                            </td>
                                            <td style="width: 300px">
                                                <rce:RCMultiLineEdit ID="rcMLEdtDescription" runat="server" Width="300px"
                                                    UIPOPKey="Description" DataField="ACIKLAMA" Height="85px" />
                                            </td>
                                        </tr>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </rcc:DGroup>
                    </td>
                </tr>
            </table>
        </asp:Panel>
    </ContentTemplate>
</asp:UpdatePanel>
