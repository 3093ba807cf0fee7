<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CrmSalesActivity.aspx.cs" Inherits="NPTemelSet_CRM_Reports_CrmSalesActivity" Title="Untitled Page" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <style type="text/css">
        .pnlSorgu
        {
            height: 650px !important;
        }
    </style>
    <asp:UpdatePanel ID="updSalesActivity" runat="server" UpdateMode="Conditional">
        <ContentTemplate> 
            <table>
                <tr valign="top">
                    <td>
                        <dorlevel:DGroup ID="DGHierarchicalUserList" runat="server" Width="100%" GroupCaption="Kullanıcı Listesi">
                            <InnerPanel>
                                <InnerTemplate>
                                    <dorlevel:RCHierarchicalUserList ID="rchlist" runat="server" UIPOPKey="UserIDs" Height="485px" /> 
                                </InnerTemplate>
                            </InnerPanel>
                        </dorlevel:DGroup>
                    </td>
                    <td>
                        <table>
                            <tr>
                                <td>
                                    <dorlevel:DGroup ID="DGSalesActInfo" runat="server" Width="100%" GroupCaption="Aktivite Bilgileri">
                                        <InnerPanel>
                                            <InnerTemplate>
                                                <table>
                                                    <tr>
                                                        <td align="left">
                                                            <dorlevel:RCLabel ID="rclSalesActivityCodeInterval" runat="server" UIPOPKey="SalesActivityCodeLowerBound" Text="Satış aktivite kodu" />
                                                        </td>
                                                        <td align="left" style="width:150px" >
                                                            <dorlevel:RCTextEdit ID="rcteSalesActivityCodeLowerBound" runat="server" UIPOPKey="SalesActivityCodeLowerBound" />
                                                        </td>
                                                        <td align="left" style="width:150px">
                                                            <dorlevel:RCTextEdit ID="rcteSalesActivityCodeUpperBound" runat="server" Width="140px" UIPOPKey="SalesActivityCodeUpperBound" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <dorlevel:RCLabel ID="rclCustomerCodeInterval" runat="server" Width="140px" UIPOPKey="CustomerCodeLowerBound" Text="Cari kodu aralığı" />
                                                        </td>
                                                        <td align="left">
                                                            <dorlevel:RCTextEdit ID="rcteCustomerCodeLowerBound" runat="server" Width="140px" UIPOPKey="CustomerCodeLowerBound" />
                                                        </td>
                                                        <td align="left">
                                                            <dorlevel:RCTextEdit ID="rcteCustomerCodeUpperBound" runat="server" Width="140px" UIPOPKey="CustomerCodeUpperBound" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <dorlevel:RCLabel ID="RCLabel1" runat="server" UIPOPKey="ActivityDateBegin" Text="Aktivite Tarihi" />
                                                        </td>
                                                        <td align="left">
                                                            <dorlevel:RCDateChooser ID="dteActBeginDate" runat="server" Width="148px" UIPOPKey="ActivityDateBegin" />
                                                        </td>
                                                        <td align="left">
                                                            <dorlevel:RCDateChooser ID="dteActEndDate" runat="server" Width="148px" UIPOPKey="ActivityDateEnd" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <dorlevel:RCLabel ID="rclDateInterval" runat="server" UIPOPKey="RecordDateBegin" Text="Aktivite Kayit Tarihi" />
                                                        </td>
                                                        <td align="left">
                                                            <dorlevel:RCDateChooser ID="dteActRecBeginDate" runat="server" Width="148px" UIPOPKey="RecordDateBegin" />
                                                        </td>
                                                        <td align="left">
                                                            <dorlevel:RCDateChooser ID="dteActRecEndDate" runat="server" Width="148px" UIPOPKey="RecordDateEnd" />
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td align="left">
                                                            <dorlevel:RCLabel ID="lblStatus" runat="server" UIPOPKey="Status" Text="tStatus" />
                                                        </td>
                                                        <td align="left" colspan ="2">
                                                            <dorlevel:RCRadioButtonList ID="rbStatus" runat="server" Width="148px" UIPOPKey="Status" RepeatDirection="Horizontal">
                                                                <asp:ListItem Value="Open" Text="tOpen" />
                                                                <asp:ListItem Value="Close" Text="tClose" />
                                                                <asp:ListItem Selected="True" Value="All" Text="tAll" />
                                                            </dorlevel:RCRadioButtonList>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </InnerTemplate>
                                        </InnerPanel>
                                    </dorlevel:DGroup>
                                </td>
                             </tr>                                        
                            <tr>
                                <td>
                                    <dorlevel:DGroup ID="DGSalesActOptions" runat="server" Width="100%" GroupCaption="Akt. Yapılan Ady/Fırs/Müşt.">
                                        <InnerPanel>
                                            <InnerTemplate>
                                                <table>
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            <dorlevel:RCCheckBox ID="checkCustomerKod" runat="server" UIPOPKey="isShowCustomer" Checked="true" />
                                                                        </td>
                                                                        <td style="width:75px">
                                                                            <dorlevel:RCLabel ID="lblCustomer" runat="server" Text="Customer" Width="100%" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                            <td></td>
                                                            <td></td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            <dorlevel:RCCheckBox ID="checkmadetoAday" runat="server" UIPOPKey="isShowLead" Checked="true" />
                                                                        </td>
                                                                        <td style="width:75px">
                                                                            <dorlevel:RCLabel ID="lblAday" runat="server" Text="Lead" Width="100%" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                            <td align="left">
                                                                    <dorlevel:RCTextEdit ID="txtLeadActYapilanKodLowerBound" runat="server" UIPOPKey="SalesActYapilanKodLowerBoundForCandidate" Width="140px" />
                                                            </td>
                                                            <td align="left">
                                                                    <dorlevel:RCTextEdit ID="txtLeadActYapilanKodUpperBound" runat="server" UIPOPKey="SalesActYapilanKodUpperBoundForCandidate" Width="140px" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            <dorlevel:RCCheckBox ID="checkOpportunity" runat="server" UIPOPKey="isShowOpportunity" Checked="true" />
                                                                        </td>
                                                                         <td style="width:75px">
                                                                            <dorlevel:RCLabel ID="lblOpportunity" runat="server" Text="Opportunity" />
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                                            </td>
                                                            <td align="left">
                                                                        <dorlevel:RCTextEdit ID="txtOpportunityActYapilanKodLowerBound" runat="server" UIPOPKey="SalesActYapilanKodLowerBoundForOpportunity" Width="140px" />
                                                            </td>
                                                            <td align="left">
                                                                        <dorlevel:RCTextEdit ID="txtOpportunityActYapilanKodUpperBound" runat="server" UIPOPKey="SalesActYapilanKodUpperBoundForOpportunity" Width="140px" />
                                                            </td>
                                                        </tr>
                                                </table>
                                            </InnerTemplate>
                                        </InnerPanel>
                                    </dorlevel:DGroup>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <dorlevel:DGroup ID="DGSalesActType" runat="server" Width="100%" GroupCaption="Satış Aktivite Türü">
                                        <InnerPanel>
                                            <InnerTemplate>
                                                <table width="100%">
                                                    <tr>
                                                        <td>
                                                            <asp:UpdatePanel ID="upActTypes" runat="server">
                                                                <ContentTemplate>
                                                                 <div style="display:block; margin-top:10px"></div>
                                                                    <dorlevel:RCCheckBoxListExt ID="cbActTypes" runat="server" Height="150px" RepeatColumns="3" UIPOPKey="ActTypes" Width="100%" />
                                                                </ContentTemplate>
                                                            </asp:UpdatePanel>
                                                        </td>
                                                    </tr>
                                                </table>
                                            </InnerTemplate>
                                        </InnerPanel>
                                    </dorlevel:DGroup>
                                </td>
                            </tr>                                    
                        </table>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <asp:UpdatePanel ID="updViewOptions" runat="server" UpdateMode="Conditional">
        <ContentTemplate> 
            <table width = "100%">
                <tr>
                    <td>
                      <dorlevel:DGroup ID="dgGroupingOptions" runat="server" Width="100%" GroupCaption="_grouping options">
                            <InnerPanel>
                                <InnerTemplate>
                                  <dorlevel:RCRadioButtonList ID="comboGroupBy" runat="server" Width="148px" UIPOPKey="ActivityGroupBy" AutoPostBack="false">
                                      <asp:ListItem Selected="True" Value="User" Text="Kullanici" />
                                      <asp:ListItem Value="ActivityType" Text="Aktivite Turu" />
                                  </dorlevel:RCRadioButtonList>
                                </InnerTemplate>
                            </InnerPanel>
                      </dorlevel:DGroup>
                    </td>
                </tr>
                <tr>
                    <td colspan = "2">
                        <dorlevel:DGroup ID="dgFieldsToDisplay" runat="server" Width="100%" GroupCaption="temp Basilacak Alanlar">
                            <InnerPanel>
                                <InnerTemplate>
                                    <table>
                                        
                                        <tr>
                                            <td style = "width:55%">
                                                <dorlevel:RCLabel ID="lblPrintRecordDate" runat="server" UIPOPKey="PrintRecordDate" Text="_Kayit Tarihini Goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintRecordDate" runat="server" Checked="false" UIPOPKey="PrintRecordDate" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintCodeFields" runat="server" UIPOPKey="PrintCodeFields" Text="_Kod Alanlarini Goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintCodeFields" runat="server" Checked="false" UIPOPKey="PrintCodeFields" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintSalesActName" runat="server" UIPOPKey="PrintSalesActName" Text="_PrintSalesActName" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintSalesActName" runat="server" Checked="false" UIPOPKey="PrintSalesActName" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintSalesActDesc" runat="server" UIPOPKey="PrintSalesActDesc" Text="_PrintSalesActDesc" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="PrintSalesActDesc" runat="server" Checked="false" UIPOPKey="PrintSalesActDesc" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintLeadOppMarketingActDetails" runat="server" UIPOPKey="PrintLeadOppMarketingActDetails" Text="_Aday ve Firsatlarin pazarlama aktivitelerini goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintLeadOppMarketingActDetails" runat="server" Checked="false" UIPOPKey="PrintLeadOppMarketingActDetails" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintLeadOppSaleStage" runat="server" UIPOPKey="PrintLeadOppSaleStage" Text="_Aday ve Firsatilarin Satis asamalarini goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintLeadOppSaleStage" runat="server" Checked="false" UIPOPKey="PrintLeadOppSaleStage" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintLeadOppOwner" runat="server" UIPOPKey="PrintLeadOppOwner" Text="_Aday ve Firsatlarin sahiplerini goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintLeadOppOwner" runat="server" Checked="false" UIPOPKey="PrintLeadOppOwner" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintLeadOppBranch" runat="server" UIPOPKey="PrintLeadOppBranch" Text="_Aday ve Firsatilarin subelerini goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintLeadOppBranch" runat="server" Checked="false" UIPOPKey="PrintLeadOppBranch" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <dorlevel:RCLabel ID="lblPrintLeadOppUserDefinedFields" runat="server" UIPOPKey="PrintLeadOppUserDefinedFields" Text="_Aday ve Firsatlarin kullanici tanimli sahalarini goster" />
                                            </td>
                                            <td>
                                                <dorlevel:RCCheckBox ID="chkPrintLeadOppUserDefinedFields" runat="server" Checked="false" UIPOPKey="PrintLeadOppUserDefinedFields" />
                                            </td>
                                        </tr>
                                        
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </dorlevel:DGroup>
                    </td>
                </tr>
                
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>

<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>

<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
