<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CustPNoteIssuedGuaranteeSlip.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustPNoteIssuedGuaranteeSlip" %>
<%@ Register Src="../Common/SlipMaster.ascx" TagName="SlipMaster" TagPrefix="uc1" %>
<uc1:SlipMaster ID="uc" runat="server" />
