<%@ Control Language="C#" AutoEventWireup="true" Inherits="MyCustomer_HistoryInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="cw" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="nc" %>
<cw:ClientWindowOpener ID="cwoHistory" runat="server" OpenInNewWindow="true" />
<nc:DGroup ID="dgHistoryInfo" runat="server" Width="100%" Height="100%"
    GroupCaption="Tarihçe"
    Description="Bu alanda, müşteriye ait hareket bilgileri kronolojik düzende gösterilmektedir."
    ImageURL="~/NImages/CRM/tarihce.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <asp:Panel ID="pnlHistoryInfo" runat="server" Width="1100px" Height="400px" ScrollBars="Auto">
                <table id="tblHistoryInfo" runat="server" width="100%" cellpadding="0" cellspacing="0">
                    <tr>
                        <td>
                            <table id="tblHeader" runat="server" width="100%" class="headerItemTable" cellspacing="0" cellpadding="0">
                                <tr id="tblHeaderRow" runat="server">
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table id="tblData" runat="server" width="100%" class="cellItemTableContainer" cellpadding="0" cellspacing="0">
                                <tr id="tblDataRow" runat="server">
                                </tr>
                            </table>
                        </td>
                    </tr>
                </table>
            </asp:Panel>
        </InnerTemplate>
    </InnerPanel>
</nc:DGroup>
