<%@ Control Language="C#" AutoEventWireup="true" CodeFile="InvoiceCopy.ascx.cs" Inherits="InvoiceCopy" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<asp:UpdatePanel ID="upQuo" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <rcc:DGroup ID="d" runat="server" Width="100%" GroupCaption="test" ImageURL="~/NImages/Invoice/kopyalama_dgroup.png" Description="Kaydedilmiş belge kopyalanır">
            <DescriptionCellStyle Width="300px" />
            <InnerPanel>
                <InnerTemplate>
                    <table>
                        <tr id="trDocNumber" runat="server">
                            <td>
                                <rc:RCLabel ID="lblDocNumber" runat="server" UIPOPKey="DocumentNumber" />
                            </td>
                            <td align="left" colspan="2">
                                <rce:RCDBCodeEdit ID="txtDocNumber" runat="server" AutoPostBack="True" Enabled="True" UIPOPKey="DocumentNumber" CodeType="Invoice" StringCompletion="True" />
                            </td>
                        </tr>
                        <tr id="trCustCode" runat="server">
                            <td>
                                <rc:RCLabel ID="lblCustCode" runat="server" UIPOPKey="CustomerCode" />
                            </td>
                            <td align="left">
                                <rce:RCTextEdit ID="txtCustCode" runat="server" UIPOPKey="CustomerCode" Enabled="False" DescriptionObjID="txtCustName" />
                            </td>
                            <td>
                                <rcc:RCLookUpDesc ID="txtCustName" runat="server" Width="500px" />
                            </td>
                        </tr>
                        <tr id="trNCDCA" runat="server">
                            <td>
                                <rc:RCLabel ID="lblNotChangeDelCurrAcc" runat="server" UIPOPKey="NotChangeDeliveryCurrentAccount" />
                            </td>
                            <td align="left" colspan="2">
                                <rce:RCCheckBox ID="chkNotChangeDelCurrAcc" runat="server" UIPOPKey="NotChangeDeliveryCurrentAccount" />
                            </td>
                        </tr>
                        <tr>
                            <td align="right">
                                <rcc:RCImgButton ID="btnOk" runat="server" ButtonType="Ok" CausesValidation="False" />   
                            </td>
                            <td align="left">
                                <rcc:RCImgButton ID="btnCancel" runat="server" ButtonType="Cancel" CausesValidation="False" /> 
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rcc:DGroup>
    </ContentTemplate>
</asp:UpdatePanel>
