<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" CodeBehind="PurchaseWaybill.aspx.cs" Inherits="PurchaseWaybill" %>
<%@ Register Src="~/NUserControls/footer.ascx" TagName="footer" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="c1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
    <asp:Panel ID="l" runat="server" Width="100%">
        <asp:UpdatePanel ID="u" runat="server">
            <ContentTemplate>
                <table style="width: 100%">
                    <tr>
                        <td align="left">
                            <rc:ActionsBand ID="actBand" runat="server" />
                        </td>
                        <td align="right" style="padding-right:50px;">
                            <rce:RCComboBox ID="cmbDocs" runat="server" AutoPostBack="true">
                                <asp:ListItem Text="Seçiniz.." Value="" Selected="True" />
                                <asp:ListItem Text="Satış Faturası" Value="SalesInvoice" />
                                <asp:ListItem Text="Alış Faturası" Value="PurchaseInvoice" />
                                <asp:ListItem Text="Satış İrsaliyesi" Value="SalesWaybill" />
                            </rce:RCComboBox>    
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2">
                            <rcp:RCDPartManager ID="p" runat="server" Width="99%" ActiveDPartID="n">
                                <DPartList>
                                    <rcp:RCDPartASCX Caption="Alış İrsaliye Kayıtları" ID="n" DPartID="n" FileName="~/NUserControls/NPTemelSet/Invoice/NLDV/PurchaseWaybillNLDV.ascx" />
                                    <rcp:RCDPartASCX Caption="Alış İrsaliye Kaydı" ID="lm" DPartID="lm" FileName="~/NUserControls/NPTemelSet/Invoice/Lite/InvoiceLiteMaster.ascx">
                                        <InnerControlPropValues>
                                            <rcp:PropertyParam Name="DocNumberChangeMsg" Value="" />
                                            <rcp:PropertyParam Name="MsgType" Value="Info" />
                                            <rcp:PropertyParam Name="CustCodeChangeMsg" Value="" />
                                            <rcp:PropertyParam Name="CopyMsg" Value="" />
                                            <rcp:PropertyParam Name="WaybillInvoMsg" Value="" />
                                        </InnerControlPropValues>
                                    </rcp:RCDPartASCX>
                                    <rcp:RCDPartASCX Caption="[ Alış İrsaliye Kaydı ]" ID="m" DPartID="m" FileName="~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceMaster.ascx" />
                                    <rcp:RCDPartShowMessage ID="ErrorMsg" />
                                    <rcp:RCDPartASCX Caption="Numara Değişikliği" ID="d" DPartID="d" FileName="~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceDocumentNumberChange.ascx" />
                                    <rcp:RCDPartASCX Caption="Kod Değişikliği" ID="c" DPartID="c" FileName="~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCustomerCodeChange.ascx" />
                                    <rcp:RCDPartASCX Caption="Kopyalama" ID="y" DPartID="y" FileName="~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCopy.ascx" />
                                    <rcp:RCDPartASCX Caption="Faturalaştırma" ID="i" DPartID="i" FileName="~/NUserControls/NPTemelSet/Invoice/Operations/WaybillInvoicing.ascx" />
                                </DPartList>
                            </rcp:RCDPartManager>
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
