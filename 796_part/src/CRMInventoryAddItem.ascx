<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMInventoryAddItem.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMInventoryAddItem" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Src="~/NUserControls/NPCommon/FXInputHorizontalPanel.ascx" TagName="FXInputHorizontalPanel" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPCommon/QuickInputEditor.ascx" TagName="QuickInputEditor" TagPrefix="uc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<table>
    <tr align="left">
        <th style="height: 20px;" align="left">
            <rc:RCLabel ID="RCLabel1" runat="server" UIPOPKey="Item_Code" />
        </th>
        <th align="left">
        </th>
    </tr>
    <tr align="left">
        <td align="left">
            <rce:RCTextEdit ID="txtIteCode" runat="server" UIPOPKey="Item_Code" AutoPostBack="true" />
        </td>
        <td align="left">
            <rc:RCLabel ID="lblIteName" runat="server" Font-Bold="false" Font-Italic="true" ForeColor="DarkGray" />
        </td>
    </tr>
</table>
<table>
    <tr align="left">
        <td align="left">
            <table>
                <tr align="left">
                    <th id="thConv" runat="server" style="height: 20px;" align="left">
                        <rc:RCLabel ID="lblConv" runat="server" UIPOPKey="Conversion" />
                    </th>
                    <th style="height: 20px;" align="left">
                        <rc:RCLabel ID="lblQua" runat="server" UIPOPKey="Quantity" />
                    </th>
                </tr>
                <tr align="left">
                    <td id="tdConv" runat="server" align="left">
                        <rce:RCComboBox ID="cmbConv" runat="server" AutoPostBack="false" />
                    </td>
                    <td align="left">
                        <rce:RCNumericEdit ID="txtQua" runat="server" UIPOPKey="Quantity" AutoPostBack="true" />
                        <asp:HiddenField ID="hdnConv" runat="server" />
                    </td>
                </tr>
            </table>
        </td>
        <td id="tdFx" runat="server" align="left">
            <uc:FXInputHorizontalPanel ID="fxh" runat="server" LabelRowHeight="20" />
        </td>
        <td align="left">
            <table>
                <tr align="left">
                    <th style="height: 20px;" align="left">
                        <rc:RCLabel ID="lblPri" runat="server" UIPOPKey="Price" />
                    </th>
                    <th id="thProj" runat="server" align="left">
                        <rc:RCLabel ID="lblProj" runat="server" UIPOPKey="ProjectCode" />
                    </th>
                    <th align="left"></th>
                </tr>
                <tr>
                    <td align="left">
                        <rce:RCNumericEdit ID="txtPri" runat="server" UIPOPKey="Price" AutoPostBack="true" />
                    </td>
                    <td id="tdProj" runat="server" align="left">
                        <rce:RCTextEdit ID="txtProj" runat="server" UIPOPKey="ProjectCode" AutoPostBack="true" />
                    </td>
                    <td align="left">
                        <rc:RCLabel ID="txtProjName" runat="server" Font-Bold="false" Font-Italic="true" ForeColor="DarkGray" />
                    </td>
                </tr>
            </table>
            <table>
                <tr align="left">
                    <th style="height: 20px;" align="left">
                        <rc:RCLabel ID="lblCalAm" runat="server" UIPOPKey="CalculatedAmount" />
                    </th>
                    <th id="thFxCalAm" runat="server" align="left">
                        <rc:RCLabel ID="lblFxCalAm" runat="server" UIPOPKey="FxCalculatedAmount" />
                    </th>
                </tr>
                <tr align="left">
                    <td align="left">
                        <rce:RCNumericEdit ID="txtCalAm" runat="server" UIPOPKey="CalculatedAmount" Enabled="false" />
                    </td>
                    <td id="tdFxCalAm" runat="server" align="left">
                        <rce:RCNumericEdit ID="txtFxCalAm" runat="server" UIPOPKey="FxCalculatedAmount" Enabled="false" />
                    </td>
                </tr>
            </table>
        </td>
        <td align="right" valign="bottom">
            <rcc:RCImgButton ID="btnAdd" runat="server" ButtonType="Add" CausesValidation="false" ValidationGroup="CandOppInventoryVal" /> 
            &nbsp;
            <rcc:RCImgButton ID="btnClr" runat="server" ButtonType="Custom" CausesValidation="false" CustomImageURL="~/NImages/NButtons/refresh_24x24.png" />
        </td>
    </tr>
    <tr align="left">
        <td colspan="2" align="left">
            <br />
            <div style="width:800px; overflow:auto;">
                <uc:QuickInputEditor ID="quickIE" runat="server" DataSourceType="DataTable" />
            </div>
        </td>
    </tr>
</table>
<asp:Button ID="btnHdnPriExit" runat="server" Style="display: none;" CausesValidation="false" />
<asp:Button ID="btnHdnQuaExit" runat="server" Style="display: none;" CausesValidation="false" />
