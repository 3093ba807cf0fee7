<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CRMCustRepresentComplaintList.aspx.cs" Inherits="NPTemelSet_CRM_Reports_CRMCustRepresentComplaintList" Title="Untitled Page" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="Server">
    <contenttemplate>
        <table>
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblComplaintDate" runat="server" UIPOPKey="ComplaintDateLowerBound" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtComplaintDateLB" runat="server" UIPOPKey="ComplaintDateLowerBound" Width="100%" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtComplaintDateUB" runat="server" UIPOPKey="ComplaintDateUpperBound" Width="100%" />
                </td>
            </tr>
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblStatus" runat="server" UIPOPKey="StatusLowerBound" />
                </td>
                <td align="left">
                <rce:RCComboBox ID="cbStatusLB" runat="server" UIPOPKey="StatusLowerBound" Width="100%">
                    <asp:ListItem Selected="True" Value="All"></asp:ListItem>
                    <asp:ListItem Value="Open"></asp:ListItem>
                    <asp:ListItem Value="Closed"></asp:ListItem>
                </rce:RCComboBox>
                </td>                
                    <td align="left">                
                </td>
            </tr>
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblComplaintGroupCode" runat="server" UIPOPKey="ComplaintGroupCodeLowerBound" />
                </td>
                <td align="left">
                    <rce:RCTextEdit ID="txtComlaintGroupCodeLB" runat="server" UIPOPKey="ComplaintGroupCodeLowerBound" />
                </td>                
                <td align="left">
                    <rce:RCTextEdit ID="txtComlaintGroupCodeUB" runat="server" UIPOPKey="ComplaintGroupCodeUpperBound" />
                </td>
            </tr> 
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblProjectCode" runat="server" UIPOPKey="ProjectCodeLowerBound" />
                </td>
                <td align="left">
                    <rce:RCTextEdit ID="txtProjectCodeLB" runat="server" UIPOPKey="ProjectCodeLowerBound" />
                </td>                
                <td align="left">
                    <rce:RCTextEdit ID="txtProjectCodeUB" runat="server" UIPOPKey="ProjectCodeUpperBound" />
                </td>
            </tr>
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblClosingDate" runat="server" UIPOPKey="ClosingDateLowerBound" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtClosingDateLB" runat="server" UIPOPKey="ClosingDateLowerBound" Width="100%" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtClosingDateUB" runat="server" UIPOPKey="ClosingDateUpperBound" Width="100%" />
                </td>
            </tr>          
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblDateToBeClosed" runat="server" UIPOPKey="DateToBeClosedLowerBound" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtDateToBeClosedLB" runat="server" UIPOPKey="DateToBeClosedLowerBound" Width="100%" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtDateToBeClosedUB" runat="server" UIPOPKey="DateToBeClosedUpperBound" Width="100%" />
                </td>
            </tr>       
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblCustRepresentName" runat="server" UIPOPKey="CustRepresentNameLowerBound" />
                </td>
                <td align="left">
                    <rce:RCTextEdit ID="txtCustRepresentNameLB" runat="server" UIPOPKey="CustRepresentNameLowerBound" />
                </td>                
                <td align="left">
                    <rce:RCTextEdit ID="txtCustRepresentNameUB" runat="server" UIPOPKey="CustRepresentNameUpperBound" />
                </td>
            </tr>
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblDelegationDate" runat="server" UIPOPKey="DelegationDateLowerBound" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtDelegationDateLB" runat="server" UIPOPKey="DelegationDateLowerBound" Width="100%" />
                </td>
                <td align="left">
                    <rce:RCDateChooser ID="dtDelegationDateUB" runat="server" UIPOPKey="DelegationDateUpperBound" Width="100%" />
                </td>
            </tr>
            <tr>
                <td align="left">
                    <rc:RCLabel ID="lblDelegationStatusCode" runat="server" UIPOPKey="DelegationStatusCodeLowerBound" />
                </td>
                <td align="left">
                    <rce:RCTextEdit ID="txtDelegationStatusCodeLB" runat="server" UIPOPKey="DelegationStatusCodeLowerBound" />
                </td>                
                <td align="left">
                    <rce:RCTextEdit ID="txtDelegationStatusCodeUB" runat="server" UIPOPKey="DelegationStatusCodeUpperBound" />
                </td>
            </tr>          
        </table>
    </contenttemplate>
</asp:Content>
