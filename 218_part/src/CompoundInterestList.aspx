<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CompoundInterestList.aspx.cs" Inherits="NPTemelSet_Customer_Reports_CompoundInterestList" Title="Compound Interest List" EnableEventValidation="false" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx" TagName="CustomerFilter" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx" TagName="BaseRepProjCodeFilter" TagPrefix="uc2" %>
<%@ Register Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" TagPrefix="rc" %>
<%@ Register Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" TagPrefix="rce" %>
<%@ Register Namespace="Dorlevel.WEB.UI.Container" Assembly="RCWebControls" TagPrefix="rcc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <uc1:CustomerFilter ID="cfilter" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="UpdPanFilter" runat="server" UpdateMode="Conditional">
        <ContentTemplate>   
            <table style="width:100%">
                <tr>
                    <td align="left" style="width:150px">
                        <rc:RCLabel ID="rclbTraBaseDate" runat="server" Text="Baz Alınacak Tarih" UIPOPKey="TraBaseDate" />               
                    </td>
                    <td align="left">
                        <rce:RCDateChooser ID="rcdcTraBaseDate" runat="server" Width="130px" UIPOPKey="TraBaseDate" />
                    </td> 
                </tr>
                <tr>
                    <td align="left">
                        <rc:RCLabel ID="rclbTraStartDate" runat="server" Text="Başlangıç Tarihi" UIPOPKey="TraStartDate" />               
                    </td>
                    <td align="left">
                        <rce:RCDateChooser ID="rcdcTraStartDate" runat="server" Width="130px" UIPOPKey="TraStartDate" />
                    </td>                                
                </tr>
                <tr>
                    <td align="left">
                        <rc:RCLabel ID="rclbTraEndDate" runat="server" Text="Bitiş Tarihi" UIPOPKey="TraEndDate" />               
                    </td>
                    <td align="left">
                        <rce:RCDateChooser ID="rcdcTraEndDate" runat="server" Width="130px" UIPOPKey="TraEndDate" />
                    </td>                                
                </tr>
                <tr>
                    <td align="left">
                        <rc:RCLabel ID="rclbMonthlyInterestRate" runat="server" UIPOPKey="MonthlyInterestRate" Text="Aylık Faiz Oranı" />
                    </td>
                    <td align="left">
                        <rce:RCPercentEdit ID="rcpeMonthlyInterestRate" runat="server" Width="60px" UIPOPKey="MonthlyInterestRate" />
                    </td>
                </tr>
                <tr>
                    <td align="left" colspan="2">
                        <table id="tblGeneral" runat="server" style="width:282px" cellpadding="0" cellspacing="0">
                            <tr>
                                <td align="left">
                                    <rc:RCLabel ID="rclbReportWithSummary" runat="server" UIPOPKey="ReportWithSummary" Text="İcmal" />
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbReportWithSummary" runat="server" UIPOPKey="ReportWithSummary" AutoPostBack="true" Checked="false" OnCheckedChanged="rcchbReportWithSummary_CheckedChanged" />
                                </td>
                            </tr>
                            <tr>
                                <td align="left">
                                    <rc:RCLabel ID="rclbAcceptAsDueDates" runat="server" UIPOPKey="AcceptAsDueDates" Text="Girilen Tarihler Vade Tarihi Kabul Edilsin" />
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbAcceptAsDueDates" runat="server" UIPOPKey="AcceptAsDueDates" />
                                </td>
                            </tr>
                            <rcc:RCHtmlTableRow ID="rctrUseFXValues" runat="server" UIPOPKey="UseFXValues">
                                <td align="left">
                                    <rc:RCLabel ID="rclbUseFXValues" runat="server" UIPOPKey="UseFXValues" Text="Döviz Değerleri Alınsın" />
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbUseFXValues" runat="server" UIPOPKey="UseFXValues" />
                                </td>
                            </rcc:RCHtmlTableRow>
                        </table>
                    </td>
                </tr>
            </table>        
            <br />            
            <uc2:BaseRepProjCodeFilter ID="ProjFilterBlock" runat="server" />            
            <br />    
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
