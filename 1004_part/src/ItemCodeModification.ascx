<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ItemCodeModification.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_Operations_ItemCodeModification" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Container" Assembly="RCWebControls" %>
<rc:LanguageBagExtender ID="langBag" runat="server" />
<rc:DGroup ID="rcdgItemCodeModify" runat="server" Width="100%" ImageURL="~/NImages/Inventory/stok_kodu_degisikligi.png"
    GroupCaption="Item Code Modification">
    <HeaderRowStyle Width="150px" />
    <DescriptionCellStyle Font-Italic="True" Width="200px" />
    <BodyCellStyle VerticalAlign="Top" />
    <InnerPanel>
        <InnerTemplate>
            <asp:UpdatePanel ID="updItemCodeModify" runat="server">
                <ContentTemplate>
                    <table id="tblCodeModify" runat="server">
                        <tr>
                            <td style="width: 100px;">
                                <rc:RCLabel ID="rclbOldItemCode" runat="server" Text="_Old Item Code" UIPOPKey="OldItemCode">
                                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                </rc:RCLabel>
                            </td>
                            <td style="padding-left: 4px;">
                                <rc:RCTextEdit ID="rcteOldItemCode" runat="server" UIPOPKey="OldItemCode" DescriptionObjID="rcludOldItemCodeDesc" />
                            </td>
                            <td>
                                <rc:RCLookUpDesc ID="rcludOldItemCodeDesc" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td style="width: 100px;">
                                <rc:RCLabel ID="rclbNewItemCode" runat="server" Text="_New Item Code" UIPOPKey="NewItemCode">
                                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                </rc:RCLabel>
                            </td>
                            <td style="padding-left: 4px;">
                                <rc:RCTextEdit ID="rcteNewItemCode" runat="server" UIPOPKey="NewItemCode" DescriptionObjID="rcludNewItemCodeDesc" />
                            </td>
                            <td>
                                <rc:RCLookUpDesc ID="rcludNewItemCodeDesc" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan="3" align="left">
                                <table width="100%">
                                    <tr align="left">
                                        <td style="width: 15px">
                                            <rc:RCCheckBox ID="rcchbDeleteAfterTransfer" runat="server" Text="_ Delete old code after transfer" UIPOPKey="DeleteAfterCodeChange" />
                                        </td>
                                        <td>
                                            <rc:RCLabel ID="rclbTransferAfterCodeChange" runat="server" Text="_ Delete old code after transfer" UIPOPKey="DeleteAfterCodeChange">
                                            &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                                            </rc:RCLabel>
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <rc:RCHtmlTableRow ID="rctrTransferConfigCode" runat="server" UIPOPKey="TransferConfigCode">
                            <td colspan="3" align="left">
                                <table width="100%">
                                    <tr align="left">
                                        <td style="width: 15px">
                                            <rc:RCCheckBox ID="rcchbTransferConfigCode" runat="server" Text="_ Transfer Configuration Codes" UIPOPKey="TransferConfigCode" />
                                        </td>
                                        <td>
                                            <rc:RCLabel ID="rclbTransferConfigCode" runat="server" Text="_ Transfer Configuration Codes" UIPOPKey="TransferConfigCode" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </rc:RCHtmlTableRow>
                        <tr>
                            <td>
                                <rc:RCImgButton ID="rcibModifyItemCode" runat="server" Text="Modify Item Code" OnClick="rcibModifyItemCode_Click" />
                            </td>
                        </tr>
                    </table>
                </ContentTemplate>
            </asp:UpdatePanel>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
