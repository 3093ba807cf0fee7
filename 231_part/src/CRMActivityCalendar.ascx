<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CRMActivityCalendar.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMActivityCalendar" %>
<%@ Register Assembly="Infragistics35.WebUI.WebSchedule.v8.3" Namespace="Infragistics.WebUI.WebSchedule" TagPrefix="igsch" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rcui" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="rccw" %>
<rcui:LanguageBagExtender ID="RCLangBagExt" runat="server" />
<igsch:WebScheduleInfo ID="WebScInfo" runat="server" AppointmentFormPath="~/NPTemelset/CRM/CRMSalesAutomationRecords.aspx" StyleSetName="" StyleSetPath="" StyleSheetDirectory="">
    <ClientEvents ActivityDialogOpening="WebScInfo_ActivityDialogOpening" />
</igsch:WebScheduleInfo>
<rccw:ClientWindowOpener ID="ClOpener" runat="server" OpenInNewWindow="True" PageURL="~/NPTemelset/CRM/CrmSalesAutomationRecords.aspx" OnOnCollectParameters="CollectParam" />
<rccw:ClientWindowOpener ID="CFOpener" runat="server" OpenInNewWindow="True" PageURL="~/NPCOMMON/CustomFormViewer.aspx" OnOnCollectParameters="CollectParamCF" />
<table style="width: 100%; height: 100%" cellpadding="0" cellspacing="0">
    <tr>
        <td>
            <igsch:WebMonthView ID="WebMonthView1" runat="server" AppointmentFormatString="&lt;SUBJECT&gt; (&lt;LOCATION&gt;)" AppointmentTooltipFormatString="&lt;DESCRIPTION&gt;" Height="100%" WebScheduleInfoID="ctl00$WebScInfo" Width="100%" StyleSetName="" StyleSetPath="" StyleSheetDirectory="">
                <OtherMonthDayStyle BackColor="#EEEEEE" ForeColor="#444444" />
                <OtherMonthDayHeaderStyle BackColor="#EEEEEE" ForeColor="#444444" />
                <ActiveDayStyle BackColor="#FDFFCA" />
                <ActiveDayHeaderStyle BackColor="#CCCCCC" />
                <MonthStyle BackColor="WhiteSmoke" />
            </igsch:WebMonthView>
        </td>
    </tr>
</table>
