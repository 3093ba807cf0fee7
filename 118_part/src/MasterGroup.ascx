<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="MasterGroup.ascx.cs" Inherits="MyCustomer_MasterGroup" %><%@ Register Src="~/NUserControls/NPTemelSet/CRM/MyCustomer/UserDefinedFieldsInfo.ascx" TagName="UserDefinedFieldsInfo" TagPrefix="uc1" %>
<table id="tblMasterGroup" runat="server" width="100%" style="border:1px solid #ddd">
    <tr>
        <td>
            <uc1:UserDefinedFieldsInfo ID="ucUDFInfo" runat="server" />
        </td>
    </tr>
</table>
