<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ConfirmOrder.ascx.cs" Inherits="NUserControls_NPTemelSet_Invoice_Operations_Order_ConfirmOrder" %>
<%@ Register Src="ConfirmOrderItemList.ascx" TagName="ConfirmOrderItemList" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:UpdatePanel ID="upConfirmMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
    <ContentTemplate>
        <table cellspacing="2" cellpadding="2" width="800px">
            <tr>
                <td style="width: 300px; height: 150px; border-right-width: 1px; border-right-color: #eee" valign="top">
                    <asp:Panel ID="pnlConfirm" runat="server" GroupingText="Onay Bilgileri">
                        <table>
                            <tr>
                                <td colspan="2">
                                    <asp:RadioButtonList ID="rbConfirmList" runat="server" RepeatDirection="Horizontal">
                                        <asp:ListItem Text="Onayla"></asp:ListItem>
                                        <asp:ListItem Text="Onayı Geri Al"></asp:ListItem>
                                    </asp:RadioButtonList>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblOrderType" runat="server" Text="Belge Tipi"></rc:RCLabel>
                                </td>
                                <td>
                                    <rce:RCComboBox ID="cmbOrderType" runat="server">
                                        <asp:ListItem Text="Müşteri Siparişi" Value="6" Selected="True"></asp:ListItem>
                                        <asp:ListItem Text="Satıcı Siparişi" Value="7"></asp:ListItem>
                                    </rce:RCComboBox>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblDocNumber" runat="server" Text="Sipariş Numarası" UIPOPKey="DocumentNumber"></rc:RCLabel>
                                </td>
                                <td>
                                    <rce:RCTextEdit ID="txtDocNumber" runat="server" UIPOPKey="DocumentNumber" DataField="FATIRS_NO"
                                        AutoPostBack="True" OnLookUpFilter="txtDocNumber_OnLookUpFilter" OnValueChange="txtDocNumber_ValueChange">
                                    </rce:RCTextEdit>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rcc:RCImgButton ID="imgBtnOk" runat="server" ButtonType="Ok" Text="Tamam" OnClick="imgBtnOk_Click">
                                    </rcc:RCImgButton>
                                </td>
                                <td>
                                    <rcc:RCImgButton ID="imgBtnCancel" runat="server" ButtonType="Cancel" Text="İptal" OnClick="imgBtnCancel_Click">
                                    </rcc:RCImgButton>
                                </td>
                            </tr>
                        </table>
                    </asp:Panel>
                </td>
                <td style="height: 150px; border-right-width: 1px; border-right-color: #eee" valign="top">
                    <asp:Panel ID="pnlMasterInfo" runat="server" GroupingText="Sipariş Genel Bilgileri" Width="100%">
                        <table>
                            <tr id="trOrderDate" align="left">
                                <td style="width: 150px">
                                    <rc:RCLabel ID="rclblOrderDate" runat="server" UIPOPKey="Date" Width="154px"> Sipariş Tarihi </rc:RCLabel>
                                </td>
                                <td align="left" style="width: 100%">
                                    <rce:RCDateTimeEdit ID="rcdtOrderDate" runat="server" DataField="TARIH" UIPOPKey="Date" ReadOnly="True">
                                    </rce:RCDateTimeEdit>
                                </td>
                            </tr>
                            <tr id="trDelDate" align="left">
                                <td id="tdlblDelDate">
                                    <rc:RCLabel ID="rclblDelDate" runat="server" UIPOPKey="DeliveryDate">Sipariş Teslim Tarihi </rc:RCLabel>
                                </td>
                                <td id="tdtxtDelDate" align="left">
                                    <rce:RCDateTimeEdit ID="rcdtDelDate" runat="server" DataField="SIPARIS_TEST" UIPOPKey="DeliveryDate" ReadOnly="True">
                                    </rce:RCDateTimeEdit>
                                </td>
                            </tr>
                            <tr id="trCustCode" align="left">
                                <td>
                                    <rc:RCLabel ID="rclblCustomer" runat="server" UIPOPKey="CustomerId">Müşteri </rc:RCLabel>
                                </td>
                                <td align="left">
                                    <rce:RCTextEdit ID="txtCustomer" runat="server" DataField="CARI_KODU" UIPOPKey="CustomerId" ReadOnly="True">
                                    </rce:RCTextEdit>
                                </td>
                            </tr>
                           
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <asp:Panel ID="pnltems" runat="server" Width="100%">
                        <uc1:ConfirmOrderItemList ID="ucOrderItems" runat="server" />
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
