<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true"
    CodeFile="PurchaseRequisitionOrdering.aspx.cs" Inherits="PurchaseRequisitionOrdering"
    Title="Untitled Page" EnableEventValidation="false" %>

<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Src="~/NUserControls/NPTemelSet/RQ/RQInformationDisplay.ascx" TagName="RQInformationDisplay" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="Server">
    <table>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblReqNo" runat="server" UIPOPKey="RequisitionNo" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="txtReqNo" runat="server" UIPOPKey="RequisitionNo" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblReqDate" runat="server" UIPOPKey="RequisitionDate" />
            </td>
            <td align="left">
                <rce:RCDateTimeEdit ID="dtReqDate" runat="server" UIPOPKey="RequisitionDate" />
            </td>
        </tr>
    </table>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="Server">
    <uc1:RQInformationDisplay ID="infoDisp" runat="server" DocumentType="12" />
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="Server">
    <table>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblCloOrdReq" runat="server" UIPOPKey="CloseOrderedRequistions" />
            </td>
            <td align="left">
                <rce:RCCheckBox ID="cbCloOrdReq" runat="server" UIPOPKey="CloseOrderedRequistions" ShowText="false" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblStaOrdNo" runat="server" UIPOPKey="StartOrderNo" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="txtStaOrdNo" runat="server" UIPOPKey="StartOrderNo" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblOrdDate" runat="server" UIPOPKey="OrderDate" />
            </td>
            <td align="left">
                <rce:RCDateTimeEdit ID="dtOrdDate" runat="server" UIPOPKey="OrderDate" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblOrdCurrAccCode" runat="server" UIPOPKey="OrderCurrentAccountCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="txtOrdCurrAccCode" runat="server" UIPOPKey="OrderCurrentAccountCode" />
            </td>
        </tr>
        <tr id="trProj" runat="server">
            <td align="left">
                <rc:RCLabel ID="lblProjCode" runat="server" UIPOPKey="ProjectCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="dtProjCode" runat="server" UIPOPKey="ProjectCode" />
            </td>
        </tr>
        <tr id="trPaym" runat="server">
            <td align="left">
                <rc:RCLabel ID="lblPaymCode" runat="server" UIPOPKey="PaymentCode" />
            </td>
            <td align="left">
                <rce:RCTextEdit ID="txtPaymCode" runat="server" UIPOPKey="PaymentCode" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="lblProjGroup" runat="server" UIPOPKey="GenerateOrdersByProjectGrouping" />
            </td>
            <td align="left">
                <rce:RCCheckBox ID="cbProjGroup" runat="server" UIPOPKey="GenerateOrdersByProjectGrouping" ShowText="false" />
            </td>
        </tr>
    </table>
</asp:Content>
