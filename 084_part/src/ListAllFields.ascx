<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ListAllFields.ascx.cs" Inherits="NUserControls_NPCommon_ReportModule_ListAllFields" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rc" %>
<rc:RCCheckBoxList ID="RCCheckBoxList1" runat="server"></rc:RCCheckBoxList>
