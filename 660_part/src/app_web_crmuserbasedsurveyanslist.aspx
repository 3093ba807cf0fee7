<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="app_web_crmuserbasedsurveyanslist.aspx.cs" Inherits="NPTemelSet_CRM_Reports_CRMUserBasedSurveyAnsList" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMXBasedSurveyAnsList.ascx" TagName="CRMXBasedSurveyAnsList" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <table>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblUserNo" runat="server" UIPOPKey="UserNoLowerBound" />
            </td>
            <td align="left">
                <rc:RCNumericEdit ID="neUserNoLB" runat="server" UIPOPKey="UserNoLowerBound" DataMode="8" />
            </td>
            <td align="left">
                <rc:RCNumericEdit ID="neUserNoUB" runat="server" UIPOPKey="UserNoUpperBound" DataMode="8" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblUserName" runat="server" UIPOPKey="UserNameLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtUserNameLB" runat="server" UIPOPKey="UserNameLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtUserNameUB" runat="server" UIPOPKey="UserNameUpperBound" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblGroupCode" runat="server" UIPOPKey="GroupCodeLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtGroupCodeLB" runat="server" UIPOPKey="GroupCodeLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtGroupCodeUB" runat="server" UIPOPKey="GroupCodeUpperBound" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblGroupName" runat="server" UIPOPKey="GroupNameLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtGroupNameLB" runat="server" UIPOPKey="GroupNameLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtGroupNameUB" runat="server" UIPOPKey="GroupNameUpperBound" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblNameSurname" runat="server" UIPOPKey="NameSurnameLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtNameSurnameLB" runat="server" UIPOPKey="NameSurnameLowerBound" />
            </td>
            <td align="left">
                <rc:RCTextEdit ID="txtNameSurnameUB" runat="server" UIPOPKey="NameSurnameUpperBound" />
            </td>
        </tr>
    </table>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <table>
        <tr>
            <td align="left" valign="top">
                <uc1:CRMXBasedSurveyAnsList ID="CRMXBasedSurveyAnsList1" runat="server" />
            </td>
        </tr>
    </table>
</asp:Content>
