<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMWeeklyActivities.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMWeeklyActivities" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="cw" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<cw:ClientWindowOpener ID="CFOpener" runat="server" OpenInNewWindow="true" PageURL="~/NPCOMMON/CustomFormViewer.aspx" OnOnCollectParameters="CollectParamCF" />
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rcc:DGroup ID="DGMain" runat="server" Width="100%" GroupCaption="test">
    <InnerPanel>
        <InnerTemplate>
            <table style="width: 100%; height: 100%;">
                <tr>
                    <td>
                        <asp:DataList ID="DlActivities" runat="server" BorderWidth="1px" Width="100%" OnItemDataBound="DlActivities_ItemDataBound">
                            <HeaderTemplate>
                                <table cellpadding="2" cellspacing="0" style="width: 100%">
                                    <tr class="DataListHeader">
                                        <th align="center" style="width: 30px">
                                            <asp:Label ID="lblStatus" runat="server" Text=""></asp:Label>
                                        </th>
                                        <th align="left" style="padding-right: 10px">
                                            <asp:Label ID="lblActDate" runat="server" Text=""></asp:Label>
                                        </th>
                                        <th align="left">
                                            <asp:Label ID="lblActName" runat="server" Text=""></asp:Label>
                                        </th>
                                        <th align="left">
                                            <asp:Label ID="lblUserName" runat="server" Text=""></asp:Label>
                                        </th>
                                        <th align="left">
                                            <asp:Label ID="lblActDesc" runat="server" Text=""></asp:Label>
                                        </th>
                                    </tr>
                            </HeaderTemplate>
                            <ItemTemplate>
                                <asp:HiddenField ID="hdnCustID" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["CARI_KOD"] %>' />
                                <asp:HiddenField ID="hdnActID" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["SATAKTKOD"] %>' />
                                <asp:HiddenField ID="hdnCfInc" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["CF_INCKEYNO"] %>' />
                                <asp:HiddenField ID="hdnCfPk" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["CF_PKEYS"] %>' />
                                <tr id="trItem" runat="server" class="DataListItem" style="cursor:pointer">
                                    <td align="center" valign="middle">
                                        <asp:Image ID="imgStatus" runat="server" />
                                    </td>
                                    <td style="text-align: left; width: 120px">
                                        <asp:Label ID="lblActDate" runat="server" Text='<%# ((DateTime)((System.Data.DataRowView)Container.DataItem)["AKTTARIH"]).ToShortDateString() %>'></asp:Label>
                                    </td>
                                    <td style="text-align: left;">
                                        <asp:Label ID="lblActName" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem)["SATAKTISIM"])) %>'></asp:Label>
                                    </td>
                                    <td>
                                        <asp:Label ID="lblUserName" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem)["CARI_ISIM"])) %>'></asp:Label>
                                    </td>
                                    <td align="left">
                                        <asp:Label ID="lblActDesc" runat="server" Text='<%# Server.HtmlEncode(Convert.ToString(((System.Data.DataRowView)Container.DataItem)["ACIKLAMA"])) %>'></asp:Label>
                                    </td>
                                </tr>
                            </ItemTemplate>
                            <FooterTemplate>
                                </table>
                            </FooterTemplate>
                        </asp:DataList>
                    </td>
                </tr>
            </table>
            <rc:RCLabel ID="RCErrorLbl" runat="server" Visible="false"></rc:RCLabel>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
