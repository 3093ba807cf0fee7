<%@ Control Language="C#" AutoEventWireup="true" CodeFile="~/NUserControls/Dorlevel.Web.UI.Source.NPTemelSet.CRM.Survey.CRMSurveyDefinitionTitleInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_Survey_CRMSurveyDefinitionTitleInfo" %>
<rc:LanguageBagExtender ID="RcLangBag" runat="server" />
<table width="100%">
    <tr valign="middle">
        <td width="16px">
            <asp:Image ID="imgSurvey" runat="server" ImageUrl="~/NImages/CRM/anket_16x16.png" ImageAlign="AbsBottom" />    
        </td>
        <td>
            <rcc:RCDBLabel ID="dbLblSurveyCode" runat="server" DataField="ANKETKODU" UIPOPKey="SurveyCode" />   
            &nbsp;
            <rcc:RCDBLabel ID="dbLblSurveySubject" runat="server" DataField="KONU" UIPOPKey="SurveySubject" />
        </td>        
    </tr>
    <tr>
        <td width="16px">
        </td>
        <td>
            <rc:RCLabel ID="lblStatus" runat="server" UIPOPKey="STATUSASSTRING" />
            &nbsp;
            <rcc:RCDBLabel ID="dbLblStatusAsString" runat="server" DataField="STATUSASSTRING" UIPOPKey="STATUSASSTRING" />
        </td>
    </tr>
    <tr>
        <td width="16px">
        </td>
        <td>
            <rc:RCLabel ID="lblBeginDate" runat="server" UIPOPKey="BeginDate" />       
            &nbsp;
            <rcc:RCDBLabel ID="dbLblBeginDate" runat="server" DataField="BASTARIH" UIPOPKey="BeginDate" />    
            &nbsp;
            /
            &nbsp;
            <rc:RCLabel ID="lblEndDate" runat="server" UIPOPKey="EndDate" />       
            &nbsp;
            <rcc:RCDBLabel ID="dbLblEndDate" runat="server" DataField="BITTARIH" UIPOPKey="EndDate" />    
        </td>
    </tr>
</table>
