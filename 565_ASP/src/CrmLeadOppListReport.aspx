<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" EnableEventValidation="false"
    Inherits="NPTemelSet_CRM_Reports_CrmLeadOppListReport" Title="Untitled Page" CodeFile="CrmLeadOppListReport.aspx.cs" %>
<%@ Register TagPrefix="uc1" TagName="footer" Src="~/NUserControls/footer.ascx" %>
<%@ Register TagPrefix="uc2" TagName="ctlMessage" Src="~/NUserControls/ShowMessage.ascx" %>
<%@ Register TagPrefix="uc1" TagName="Header" Src="~/NUserControls/ImageHeader.ascx" %>
<%@ Register Src="../../../NUserControls/OrderBy/OrderUserControl.ascx" TagName="OrderUserControl"
    TagPrefix="uc3" %>
<%@ Register Src="../../../NUserControls/Filter/FilterUserControl.ascx" TagName="FilterUserControl"
    TagPrefix="uc4" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <style type="text/css">
        .pnlSorgu
        {
            height: 650px !important;
        }
    </style>
    <table width="100%">
        <tr>
            <td valign="top">
                <asp:UpdatePanel ID="upUserList" UpdateMode="Conditional" runat="server">
                    <ContentTemplate>
                        <rc2:DGroup ID="dgUserList" GroupCaption="Kullanıcı Listesi" Width="100%" runat="server">
                            <InnerPanel>
                                <InnerTemplate>
                                    <rc1:RCHierarchicalUserList ID="hlUserList" UIPOPKey="LeadOppOwners" Height="415" runat="server"/>
                                </InnerTemplate>
                            </InnerPanel>
                        </rc2:DGroup>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
            <td valign="top">
                <table>
                    <tr>
                        <td valign="top">
                            <rc2:DGroup ID="dgMain" GroupCaption="Aday/Fırsat Bilgileri" Width="100%" runat="server">
                                <InnerPanel Width="100%">
                                    <InnerTemplate>
                                        <table width="100%">
                                            <tr>
                                                <td align="left" style="width: 150px">
                                                    <rc1:RCLabel ID="lblRecordType" UIPOPKey="RecordType" Width="140px" runat="server" />
                                                </td>
                                                <td align="left" colspan="2">
                                                    <rc1:RCRadioButtonList ID="rbRecordType" runat="server" UIPOPKey="RecordType" RepeatDirection="Horizontal"
                                                        RepeatColumns="2">
                                                        <asp:ListItem Value="Lead" Selected="True"></asp:ListItem>
                                                        <asp:ListItem Value="Opportunity"></asp:ListItem>
                                                    </rc1:RCRadioButtonList>
                                                </td>
                                                <td align="left">
                                                    <rc1:RCLabel ID="lblCustomerCode" UIPOPKey="CustomerCodeLB" Width="140px" runat="server" />
                                                </td>
                                                <td align="left" style="width: 150px">
                                                    <rc1:RCTextEdit ID="txtCustomerCodeLB" UIPOPKey="CustomerCodeLB" Width="140px" runat="server" />
                                                </td>
                                                <td align="left" style="width: 150px">
                                                    <rc1:RCTextEdit ID="txtCustomerCodeUB" UIPOPKey="CustomerCodeUB" Width="140px" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCLabel ID="lblStatus" UIPOPKey="Status" Width="140px" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCComboBox ID="comboStatus" UIPOPKey="Status" Width="147px" runat="server">
                                                        <asp:ListItem Value="rsAll" Selected="True"></asp:ListItem>
                                                        <asp:ListItem Value="rsOpen"></asp:ListItem>
                                                        <asp:ListItem Value="rsClosed"></asp:ListItem>
                                                    </rc1:RCComboBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td align="left" style="width: 150px">
                                                    <rc1:RCLabel ID="lblMarktActCode" UIPOPKey="MarketingActivityCodeLB" Width="140px"
                                                        runat="server" />
                                                </td>
                                                <td align="left" colspan="2">
                                                    <rc1:RCTextEdit ID="txtMarktActLB" UIPOPKey="MarketingActivityCodeLB" Width="147px"
                                                        runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCLabel ID="lblProbability" UIPOPKey="ProbabilityLB" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCComboBox ID="comboProbabilityLB" UIPOPKey="ProbabilityLB" Width="147px" runat="server">
                                                        <asp:ListItem Text="0" Value="0" Selected="True"></asp:ListItem>
                                                        <asp:ListItem Text="10" Value="10"></asp:ListItem>
                                                        <asp:ListItem Text="20" Value="20"></asp:ListItem>
                                                        <asp:ListItem Text="30" Value="30"></asp:ListItem>
                                                        <asp:ListItem Text="40" Value="40"></asp:ListItem>
                                                        <asp:ListItem Text="50" Value="50"></asp:ListItem>
                                                        <asp:ListItem Text="60" Value="60"></asp:ListItem>
                                                        <asp:ListItem Text="70" Value="70"></asp:ListItem>
                                                        <asp:ListItem Text="80" Value="80"></asp:ListItem>
                                                        <asp:ListItem Text="90" Value="90"></asp:ListItem>
                                                        <asp:ListItem Text="100" Value="100"></asp:ListItem>
                                                    </rc1:RCComboBox>
                                                </td>
                                                <td align="left">
                                                    <rc1:RCComboBox ID="comboProbabilityUB" UIPOPKey="ProbabilityUB" Width="147px" runat="server">
                                                        <asp:ListItem Text="0" Value="0"></asp:ListItem>
                                                        <asp:ListItem Text="10" Value="10"></asp:ListItem>
                                                        <asp:ListItem Text="20" Value="20"></asp:ListItem>
                                                        <asp:ListItem Text="30" Value="30"></asp:ListItem>
                                                        <asp:ListItem Text="40" Value="40"></asp:ListItem>
                                                        <asp:ListItem Text="50" Value="50"></asp:ListItem>
                                                        <asp:ListItem Text="60" Value="60"></asp:ListItem>
                                                        <asp:ListItem Text="70" Value="70"></asp:ListItem>
                                                        <asp:ListItem Text="80" Value="80"></asp:ListItem>
                                                        <asp:ListItem Text="90" Value="90"></asp:ListItem>
                                                        <asp:ListItem Text="100" Value="100" Selected="True"></asp:ListItem>
                                                    </rc1:RCComboBox>
                                                </td>
                                            </tr>
                                            <tr>
                                                <td align="left">
                                                    <rc1:RCLabel ID="lblEstimatedClosingDate" UIPOPKey="EstimatedClosingDateLB" Width="140px"
                                                        runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCDateChooser ID="dcEstimatedClosingDateLB" UIPOPKey="EstimatedClosingDateLB" Width="147px"
                                                        runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCDateChooser ID="dcEstimatedClosingDateUB" UIPOPKey="EstimatedClosingDateUB" Width="147px"
                                                        runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCLabel ID="lblInsertDate" UIPOPKey="InsertDateLB" Width="140px" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCDateChooser ID="dcInsertDateLB" UIPOPKey="InsertDateLB" Width="147px" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCDateChooser ID="dcInsertDateUB" UIPOPKey="InsertDateUB" Width="147px" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCLabel ID="lblGroupBy" UIPOPKey="GroupBy" Width="140px" runat="server" />
                                                </td>
                                                <td align="left">
                                                    <rc1:RCComboBox ID="comboGroupBy" Width="147px" AutoPostBack="False" UIPOPKey="GroupBy"
                                                        runat="server">
                                                        <asp:ListItem Selected="True" Value="gbUser"></asp:ListItem>
                                                        <asp:ListItem Value="gbMarketingAct"></asp:ListItem>
                                                        <asp:ListItem Value="gbStatus"></asp:ListItem>
                                                        <asp:ListItem Value="gbSalesLevel"></asp:ListItem>
                                                    </rc1:RCComboBox>
                                                </td>
                                            </tr>
                                        </table>
                                    </InnerTemplate>
                                </InnerPanel>
                            </rc2:DGroup>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <rc2:DGroup ID="dgSalesLevel" GroupCaption="Satış Aşaması Kodu" Width="100%" runat="server">
                                <InnerPanel Width="100%">
                                    <InnerTemplate>
                                        <asp:UpdatePanel ID="upSalesLevel" UpdateMode="Conditional" runat="server">
                                            <ContentTemplate>
                                                <rc1:RCCheckBoxListExt UIPOPKey="SalesLevelCodes" ID="cbSalesLevelCodes" RepeatColumns="3"
                                                    RepeatDirection="Horizontal" Width="100%" Height="150" runat="server"></rc1:RCCheckBoxListExt>
                                            </ContentTemplate>
                                        </asp:UpdatePanel>
                                    </InnerTemplate>
                                </InnerPanel>
                            </rc2:DGroup>
                        </t
                    </tr>
                </table>
            </td>
        </tr>
    </table>
</asp:Content>
