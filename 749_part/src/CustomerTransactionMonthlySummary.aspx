<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CustomerTransactionMonthlySummary.aspx.cs" Inherits="NPTemelSet_Customer_Reports_CustomerTransactionMonthlySummary" Title="Customer Transaction Monthly Summary" EnableEventValidation="false" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Customer/Reports/Common/CustomerFilter.ascx" TagName="CustomerFilter" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx" TagName="BaseRepProjCodeFilter" TagPrefix="uc2" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" Runat="Server">
    <uc1:CustomerFilter ID="cfilter" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" Runat="Server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="UpdPanFilter" runat="server" UpdateMode="Conditional">
        <ContentTemplate>    
            <table style="width:100%">
                <tr>
                    <td align="left" style="width:150px">
                        <rc:RCLabel ID="rclbTraTypeInterval" runat="server" UIPOPKey="BeginTraType" Text="Hareket Tip Aralığı"></rc:RCLabel>
                    </td>
                    <td align="left" style="width:150px">
                        <rce:RCComboBox ID="rccbBeginTraType" runat="server" Height="20px" Width="130px" UIPOPKey="BeginTraType">
                            <asp:ListItem Value="TransferFromOldYear" Text="A.."></asp:ListItem>
                            <asp:ListItem Value="Invoice" Text="B.."></asp:ListItem>
                            <asp:ListItem Value="ReturnInvoice" Text="C.."></asp:ListItem>
                            <asp:ListItem Value="Cash" Text="D.."></asp:ListItem>
                            <asp:ListItem Value="CustomerPNotes" Text="E.."></asp:ListItem>
                            <asp:ListItem Value="CompanyPNote" Text="F.."></asp:ListItem>
                            <asp:ListItem Value="CustomerCheck" Text="G.."></asp:ListItem>
                            <asp:ListItem Value="CompanyCheck" Text="H.."></asp:ListItem>
                            <asp:ListItem Value="ProtestedPNote" Text="I.."></asp:ListItem>
                            <asp:ListItem Value="BoncedCheck" Text="J.."></asp:ListItem>
                            <asp:ListItem Value="Statement" Text="K.."></asp:ListItem>
                            <asp:ListItem Value="Miscellaneous" Text="L.."></asp:ListItem>
                        </rce:RCComboBox>
                    </td>
                    <td align="left">
                        <rce:RCComboBox ID="rccbEndTraType" runat="server" Height="20px" Width="130px" UIPOPKey="EndTraType">
                        </rce:RCComboBox>
                    </td>
                </tr>        
                <tr valign="top">
                    <td align="left">
                        <rc:RCLabel ID="rclbBeginMonth" runat="server" UIPOPKey="BeginMonth" Text="Başlangıç Ay"></rc:RCLabel>
                    </td>
                    <td align="left" colspan="2">
                        <table>
                            <tr>
                                <td align="left" style="height:20px">
                                    <rcc:RCMonthCode ID="rcmcBeginMonth" runat="server" UIPOPKey="BeginMonth" />
                                </td>
                            </tr> 
                            <tr>
                                <td align="left" style="height:20px">
                                    <rcc:RCMonthCode ID="rcmcEndMonth" runat="server" UIPOPKey="EndMonth" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td align="left">
                        <rc:RCLabel ID="rclbYear" runat="server" UIPOPKey="Year" Text="Rapor Yılı"></rc:RCLabel>  
                    </td>
                    <td align="left" colspan="2">
                        <rce:RCTextEdit ID="rcteYear" runat="server" Width="40px" UIPOPKey="Year"></rce:RCTextEdit>    
                    </td>
                </tr>    
                <tr>
                    <td align="left" valign="top">
                        <rc:RCLabel ID="rclbAgingListingType" runat="server" UIPOPKey="AgingListingType" Text="Tarih Türü"></rc:RCLabel>
                    </td>
                    <td align="left">                           
                        <rce:RCRadioButtonList ID="rcrblAgingListingType" runat="server" Width="134px" UIPOPKey="AgingListingType">
                            <asp:ListItem Text="Kayıt" Value="RecordDate" Selected="True"></asp:ListItem>
                            <asp:ListItem Text="Vade" Value="DueDate"></asp:ListItem>
                        </rce:RCRadioButtonList>
                    </td>
                    <td align="left" valign="top">
                        <table style="width:100%">
                            <tr>
                                <td align="left">
                                    <rc:RCLabel ID="rclbReportWithSummary" runat="server" UIPOPKey="ReportWithSummary" Text="İcmal"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbReportWithSummary" runat="server" UIPOPKey="ReportWithSummary" AutoPostBack="True" Checked="False" OnCheckedChanged="rcchbReportWithSummary_CheckedChanged" />
                                </td>
                            </tr>
                            <tr>
                                <td align="left">
                                    <rc:RCLabel ID="rclbListInventoryThatOnlyHaveTransaction" runat="server" UIPOPKey="ListInventoryThatOnlyHaveTransaction" Text="Sadece Hareketi Olan Cariler Listelensin"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbListInventoryThatOnlyHaveTransaction" runat="server" UIPOPKey="ListInventoryThatOnlyHaveTransaction" />
                                </td>
                            </tr>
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
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" Runat="Server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" Runat="Server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" Runat="Server">
</asp:Content>
