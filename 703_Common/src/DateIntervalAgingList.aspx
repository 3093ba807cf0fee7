<%@ Page Title="Date Interval Aging List" Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true"
    CodeFile="DateIntervalAgingList.aspx.cs" Inherits="NPTemelSet_Customer_Reports_DateIntervalAgingList" EnableEventValidation="false" %>
<%@ Register TagPrefix="uc1" TagName="ucCustomerFilter" Src="~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx" TagName="BaseRepProjCodeFilter" TagPrefix="uc1" %>

<asp:Content ContentPlaceHolderID="cphCustom1" runat="server" ID="Content1">
    <uc1:ucCustomerFilter ID="cfilter" runat="server" />
</asp:Content>
<asp:Content ContentPlaceHolderID="cphCustom2" runat="server" ID="Content2">
    <asp:UpdatePanel ID="upIAL" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <nts:LanguageBagExtender ID="LangBag" runat="server" />
            <table width="100%">
                <tr>
                    <td align="left">
                        <table style="border: 0px;">
                            <tr>
                                <td>
                                    <table width="100%">
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbBeginDate" runat="server" UIPOPKey="BeginDate"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCDateChooser ID="rcdcBeginDate" UIPOPKey="BeginDate" 
                                                    runat="server" Width="120px">
                                                </nts:RCDateChooser>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbBaseDate" runat="server" UIPOPKey="BaseDate"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCDateChooser ID="rcdcBaseDate" UIPOPKey="BaseDate" runat="server" Width="120px">
                                                </nts:RCDateChooser>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbLimitDate" runat="server" UIPOPKey="LimitDate"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCDateChooser ID="rcdcLimitDate" UIPOPKey="LimitDate" 
                                                    runat="server" Width="120px">
                                                </nts:RCDateChooser>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbDayInYear" runat="server" UIPOPKey="DayInYear"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCTextEdit ID="rcteDayInYear" UIPOPKey="DayInYear"  runat="server" 
                                                    Width="60px">
                                                </nts:RCTextEdit>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbAgingListingType" runat="server" UIPOPKey="AgingListingType"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCRadioButtonList ID="rcrblAgingListingType" UIPOPKey="AgingListingType" RepeatColumns="4" RepeatDirection="Horizontal"
                                                    Width="150px" runat="server">
                                                    <Items>
                                                        <asp:ListItem Text="tKayit" Value="RecordDate" />
                                                        <asp:ListItem Text="tVade" Value="DueDate" />
                                                    </Items>
                                                </nts:RCRadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbDebitCredit" runat="server" UIPOPKey="DebitCredit"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCRadioButtonList ID="rcrblType" UIPOPKey="DebitCredit" RepeatColumns="4" RepeatDirection="Horizontal"
                                                    Width="150px" runat="server">
                                                    <Items>
                                                        <asp:ListItem Text="tBorc" Value="Debit" />
                                                        <asp:ListItem Text="tAlacak" Value="Credit" />
                                                    </Items>
                                                </nts:RCRadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbDateIntervalTypeKV" UIPOPKey="DateIntervalTypeKV" runat="server"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCRadioButtonList ID="rcrblDateIntervalTypeKV" UIPOPKey="DateIntervalTypeKV" RepeatColumns="4" RepeatDirection="Horizontal"
                                                    Width="150px" runat="server">
                                                    <Items>
                                                        <asp:ListItem Text="tKayit" Value="RecordDate" />
                                                        <asp:ListItem Text="tVade" Value="DueDate" />
                                                    </Items>
                                                </nts:RCRadioButtonList>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbExcludePayingRecordsAfterBaseDate" runat="server" UIPOPKey="ExcludePayingRecordsAfterBaseDate"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCCheckBox ID="rcchbExcludePayingRecordsAfterBaseDate" UIPOPKey="ExcludePayingRecordsAfterBaseDate" runat="server"
                                                   >
                                                </nts:RCCheckBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <rclb:RCLabel ID="rclbListOnlyOverdued" runat="server" UIPOPKey="ListOnlyOverdued"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCCheckBox ID="rcchbListOnlyOverdued" UIPOPKey="ListOnlyOverdued" 
                                                    runat="server">
                                                </nts:RCCheckBox>
                                            </td>
                                        </tr>

                                        <tr >
                                             <td colspan="2">
                                                 <rcg:DGroup ID="rcdgBakiyeSenecekleri" runat="server" 
                                                    GroupCaption="tBakiyeSecenekleri" UIPOPKey="CheckCurrBalance">
                                                    <InnerPanel>
                                                    <InnerTemplate >
                                                        <table width="100%">
                                                            <tr>
                                                                <td>
                                                                    <rclb:RCLabel ID="rclbCheckCurrBalance" runat="server" UIPOPKey="CheckCurrBalance"></rclb:RCLabel>
                                                                </td>
                                                                <td>
                                                                    <nts:RCCheckBox ID="rcchbCheckCurrBalance" OnCheckedChanged="rcchbCheckCurrBalance_CheckedChanged" UIPOPKey="CheckCurrBalance" 
                                                                        runat="server" AutoPostBack="true">
                                                                    </nts:RCCheckBox>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <rclb:RCLabel ID="rclbBalanceFXType" runat="server" UIPOPKey="BalanceFXType"></rclb:RCLabel>
                                                                </td>
                                                                <td>
                                                                    <nts:RCNumericEdit ID="rcneBalanceFXType" 
                                                                         UIPOPKey="BalanceFXType" Width="60px" runat="server">
                                                                    </nts:RCNumericEdit>
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    <rclb:RCLabel ID="rclbBalanceAmount" runat="server" UIPOPKey="BalanceAmount"></rclb:RCLabel>
                                                                </td>
                                                                <td>
                                                                    <nts:RCNumericEdit ID="rcneBalanceAmount" UIPOPKey="BalanceAmount"
                                                                                  Width="85px" runat="server">
                                                                    </nts:RCNumericEdit>
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </InnerTemplate>
                                                    </InnerPanel>
                                                </rcg:DGroup>
                                            </td>
                                         </tr>
                                    </table>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <uc1:BaseRepProjCodeFilter ID="ProjFilterBlock" runat="server" />
                                </td>
                            </tr>
                        </table>
                    </td>                
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
<asp:Content ContentPlaceHolderID="cphCustom3" runat="server" ID="Content3">
    <asp:UpdatePanel ID="updatepanFXOptions" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <br />
            <table width="100%">
                <tr>
                    <td style="width: 192px">
                        <rclb:RCLabel ID="rclbCaharDesc" runat="server" UIPOPKey="CaharDesc"></rclb:RCLabel>
                    </td>
                    <td>
                        <nts:RCTextEdit ID="rcteCaharDesc" UIPOPKey="CaharDesc" Width="285px" runat="server">
                        </nts:RCTextEdit>
                    </td>
                </tr>
            </table>
            <br />
            <table width="100%">
                <tr>
                    <td>
                        <rcg:DGroup ID="dgPrintDetails" runat="server" 
                            GroupCaption="tEk bilgiler">
                            <InnerPanel>
                            <InnerTemplate>
                                <table width="100%">
                                    <tr>
                                        <td>
                                            <rclb:RCLabel ID="rclbPrintGroupCodes" runat="server" UIPOPKey="PrintGroupCodes"></rclb:RCLabel>
                                        </td>
                                        <td>
                                            <nts:RCCheckBox ID="rcchbPrintGroupCodes" UIPOPKey="PrintGroupCodes" runat="server">
                                            </nts:RCCheckBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rclb:RCLabel ID="rclbListpendingchecks" runat="server" UIPOPKey="Listpendingchecks"></rclb:RCLabel>
                                        </td>
                                        <td>
                                            <nts:RCCheckBox ID="rcchbListpendingchecks" UIPOPKey="Listpendingchecks" runat="server">
                                            </nts:RCCheckBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rclb:RCLabel ID="rclbCustDesc1" runat="server" UIPOPKey="CustDesc1"></rclb:RCLabel>
                                        </td>
                                        <td>
                                            <nts:RCCheckBox ID="rcchbCustDesc1" UIPOPKey="CustDesc1" runat="server">
                                            </nts:RCCheckBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rclb:RCLabel ID="rclbCustDesc2" runat="server" UIPOPKey="CustDesc2"></rclb:RCLabel>
                                        </td>
                                        <td>
                                            <nts:RCCheckBox ID="rcchbCustDesc2" UIPOPKey="CustDesc2" runat="server">
                                            </nts:RCCheckBox>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rclb:RCLabel ID="rclbCustDesc3" runat="server" UIPOPKey="CustDesc3"></rclb:RCLabel>
                                        </td>
                                        <td>
                                            <nts:RCCheckBox ID="rcchbCustDesc3" UIPOPKey="CustDesc3" runat="server">
                                            </nts:RCCheckBox>
                                        </td>
                                    </tr>
                                </table>
                            </InnerTemplate>
                            </InnerPanel>
                        </rcg:DGroup>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcg:DGroup ID="DGGroupingOptions" runat="server" 
                                GroupCaption="tKirilim Senecekleri">
                            <InnerPanel>
                            <InnerTemplate>
                                    <table width="100%">
                                        <tr>
                                            <td style="width: 183px">
                                                <rclb:RCLabel ID="rclbGroupingOnFXType" runat="server" UIPOPKey="GroupingOnFXType"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCCheckBox ID="rcchbGroupingOnFXType" UIPOPKey="GroupingOnFXType" runat="server">
                                                </nts:RCCheckBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 183px">
                                                <rclb:RCLabel ID="rclbPageBreakOnCustGrouping" runat="server" UIPOPKey="PageBreakOnCustGrouping"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCCheckBox ID="rcchbPageBreakOnCustGrouping" UIPOPKey="PageBreakOnCustGrouping" runat="server">
                                                </nts:RCCheckBox>
                                            </td>
                                        </tr>
                                    </table>
                            </InnerTemplate>
                            </InnerPanel>
                        </rcg:DGroup>
                    </td>
                </tr>
                <tr>
                    <td>                
                        <rcg:DGroup ID="dgFXOptions" runat="server" 
                                GroupCaption="tDoviz secenekleri" UIPOPKey="FXType">
                            <InnerPanel>
                            <InnerTemplate>
                                    <table width="100%">
                                        <tr>
                                            <td style="width: 230px">
                                                <rclb:RCLabel ID="rclbFXType" runat="server" UIPOPKey="FXType"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCNumericEdit ID="rcteFXType" UIPOPKey="FXType" 
                                                    runat="server" Width="60px">
                                                </nts:RCNumericEdit>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 230px">
                                                <rclb:RCLabel ID="rclbListByInternalAccountingType" runat="server" UIPOPKey="ListByInternalAccountingType"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCCheckBox ID="rcchbListByInternalAccountingType" UIPOPKey="ListByInternalAccountingType" 
                                                    runat="server">
                                                </nts:RCCheckBox>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style="width: 230px">
                                                <rclb:RCLabel ID="rclbListonCompanyFXtype" runat="server" UIPOPKey="ListonCompanyFXtype"></rclb:RCLabel>
                                            </td>
                                            <td>
                                                <nts:RCCheckBox ID="rcchbListonCompanyFXtype" OnCheckedChanged="rcchbListonCompanyFXtype_CheckedChanged"
                                                    UIPOPKey="ListonCompanyFXtype" AutoPostBack="true" runat="server">
                                                </nts:RCCheckBox>
                                            </td>
                                        </tr>
                                    </table>
                            </InnerTemplate>
                            </InnerPanel>
                        </rcg:DGroup>                    
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
