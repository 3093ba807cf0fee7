<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMSurveyAnswerEntry.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMSurveyAnswerEntry" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<table id="tblSurveyAnswers" runat="server" width="100%" cellpadding="2" cellspacing="2">
</table>
