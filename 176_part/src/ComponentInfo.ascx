<%@ Control Language="c#" AutoEventWireup="True" Inherits="NUserControls_NPTemelSet_Budget_ComponentInfo" CodeBehind="ComponentInfo.ascx.cs"%>
<Dorlevel:LanguageBagExtender id="RCLangBagExt" runat="server" />
<table style="width:100%">
    <tr>
        <td style="width:150px">
            <Dorlevel:RCLabel ID="RCCompNamelbl" runat="server" ></Dorlevel:RCLabel>
        </td>
        <td>
            <Dorlevel:RCDBLabel ID="RCCompNameTxt" runat="server"></Dorlevel:RCDBLabel>
        </td>
    </tr>
     <tr>
        <td colspan="2" style="height:5px">
        </td>
    </tr>
</table>
