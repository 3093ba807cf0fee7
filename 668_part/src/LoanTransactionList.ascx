<%@ Control Language="C#" AutoEventWireup="true" Inherits="NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_LoanTransactionList" %>
<%@ Register Src="~/NUserControls/NPCommon/QuickInputEditor.ascx" TagName="QuickInputEditor" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="cc1" %>
<cc1:LanguageBagExtender ID="LangBag" runat="server" />
<table id="tblArea" cellpadding="0" cellspacing="0" width="100%">
    <tr>
        <td>
            <uc1:QuickInputEditor ID="qieEAC" runat="server" />
        </td>
    </tr>
</table>
