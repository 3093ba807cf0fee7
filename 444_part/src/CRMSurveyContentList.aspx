<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="CRMSurveyContentList.aspx.cs" Inherits="NPTemelSet_CRM_Reports_CRMSurveyContentList" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
        <table>
            <tr>
                <td align="left">
                <rc:RCLabel ID="lblContentGroupCode" runat="server" UIPOPKey="ContentGroupCodeLowerBound" />
                </td>
                <td align="left">
                <rce:RCTextEdit ID="txtContentGroupCodeLB" runat="server" UIPOPKey="ContentGroupCodeLowerBound" />
                </td>                
                <td align="left">
                <rce:RCTextEdit ID="txtContentGroupCodeUB" runat="server" UIPOPKey="ContentGroupCodeUpperBound" />
                </td>
            </tr>
            <tr>
                <td align="left">
                <rc:RCLabel ID="lblContentStatus" runat="server" UIPOPKey="ContentStatusLowerBound" />
                </td>
                <td align="left">
                <rce:RCComboBox ID="cbContentStatusLB" runat="server" UIPOPKey="ContentStatusLowerBound" Width="100%">
                    <asp:ListItem Selected="True" Value="Correcting"></asp:ListItem>
                    <asp:ListItem Value="Active"></asp:ListItem>
                    <asp:ListItem Value="Inactive"></asp:ListItem>
                </rce:RCComboBox>
                </td>                
                <td align="left">
                </td>
            </tr>
            <tr>
                <td align="left">
                <rc:RCLabel ID="lblContentCode" runat="server" UIPOPKey="ContentCodeLowerBound" />
                </td>
                <td align="left">
                <rce:RCTextEdit ID="txtContentCodeLB" runat="server" UIPOPKey="ContentCodeLowerBound" />
                </td>                
                <td align="left">
                <rce:RCTextEdit ID="txtContentCodeUB" runat="server" UIPOPKey="ContentCodeUpperBound" />
                </td>
            </tr>    
        </table>
</asp:Content>
