<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="AlrizaB2BQuoMas.ascx.cs" Inherits="AlrizaQuo2OrderMas" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Src="~/Customization/Alriza/B2B/AlrizaB2BQuoItemList.ascx" TagName="AlrizaB2BQuoItemList" TagPrefix="uc1" %>
<asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
    <ContentTemplate>
        <table cellspacing="2" cellpadding="2" width="800px">
            <tr>
                <td style="width: 300px; height: 150px; border-right-width: 1px; border-right-color: #eee"
                    valign="top">
                    <asp:Panel ID="pnlMain" runat="server" GroupingText="Teklif Üst Bilgileri" Width="450px">
                        <table>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblDocNumber" runat="server" Text="Teklif Numarası" />
                                </td>
                                <td>
                                    <rce:RCTextEdit ID="txtDocNumber" runat="server" UIPOPKey="DocumentNumber" DataField="FATIRS_NO"
                                        AutoPostBack="true" OnOnLookUpFilter="txtDocNumber_OnLookUpFilter" OnValueChange="txtDocNumber_ValueChange" />
                                    <asp:Label ID="lblWarn" runat="server" Text="Geçersiz Belge!" Visible="false" ForeColor="Red" />
                                </td>
                            </tr>
                            <tr id="trOrderDate" align="left">
                                <td style="width: 150px">
                                    <rc:RCLabel ID="rclblOrderDate" runat="server" UIPOPKey="Date" Width="154px"> Sipariş Tarihi </rc:RCLabel>
                                </td>
                                <td align="left" style="width: 100%">
                                    <rce:RCDateTimeEdit ID="rcdtOrderDate" runat="server" DataField="TARIH" UIPOPKey="Date" ReadOnly="true" />
                                </td>
                            </tr>
                            <tr id="trDelDate" align="left">
                                <td id="tdlblDelDate">
                                    <rc:RCLabel ID="rclblDelDate" runat="server" UIPOPKey="DeliveryDate">Sipariş Teslim Tarihi </rc:RCLabel>
                                </td>
                                <td id="tdtxtDelDate" align="left">
                                    <rce:RCDateTimeEdit ID="rcdtDelDate" runat="server" DataField="SIPARIS_TEST" UIPOPKey="DeliveryDate" ReadOnly="true" />
                                </td>
                            </tr>
                            <tr id="trCustCode" align="left">
                                <td>
                                    <rc:RCLabel ID="rclblCustomer" runat="server" UIPOPKey="CustomerId">Müşteri </rc:RCLabel>
                                </td>
                                <td align="left">
                                    <rce:RCTextEdit ID="txtCustomer" runat="server" DataField="CARI_KODU" UIPOPKey="CustomerId" ReadOnly="true" />
                                </td>
                            </tr>
                            
                        </table>
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td id="tdItems" runat="server" colspan="2" visible="false">
                    <asp:Panel ID="pnltems" runat="server" Width="100%">
                        <uc1:AlrizaB2BQuoItemList ID="ucItems" runat="server" />
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td id="tdBtn" runat="server" colspan="2" visible="false">
                    <rcc:RCImgButton ID="imgBtnOk" runat="server" ButtonType="Ok" Text="Sipariş Oluştur" OnClick="imgBtnOk_Click" />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
