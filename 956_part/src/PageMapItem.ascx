<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PageMapItem.ascx.cs" Inherits="PageMapItem" %>
<rc:LanguageBagExtender ID="RCLangExt" runat="server" />
<asp:Panel ID="PnlItemMain" runat="server">
            
    <table width="100%" cellpadding="0" cellspacing="0" runat="server">
        <tr>
            <td id="DGPageMapItem" runat="server" class="DGPageMapItemHeader">test</td>
        </tr>
        <tr>
            <td>
            <InnerPanel>
                <InnerTemplate>
                    <table style="width:100%; text-align:left" cellpadding="0" cellspacing="0" class="MapAnalyzer">
                        <tr>
                            <td id="MapItemDescription" runat="server" style="padding:2px 0 2px 0">
                            </td>
                        </tr>
                        <tr>
                            <td align="left">
                                <rc:DGroup ID="DGroupAction" runat="server" GroupCaption="" Width="100%" ImageURL="~/NImages/NWebModal/warn.gif">
                                    <InnerPanel>
                                        <InnerTemplate>
                                            <table style="width:100%" cellpadding="0" cellspacing="0">
                                                <tr>
                                                    <td align="left">
                                                        <asp:Panel ID="PnlActions" runat="server" ScrollBars="Auto">
                                                        </asp:Panel>
                                                        <div id="PnlActionsWarning" runat="server" style="height: 40px">
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </InnerTemplate>
                                    </InnerPanel>
                                </rc:DGroup>
                            </td>
                        </tr>
                        <tr>
                            <td align="left">
                                <rc:DGroup ID="DGroupPageFlow" runat="server" GroupCaption="" Width="100%" ImageURL="~/NImages/NWebModal/warn.gif">
                                    <InnerPanel>
                                        <InnerTemplate>
                                            <asp:Panel ID="PageFlowPanel" runat="server" ScrollBars="Auto" Width="100%">
                                                <rc:PageFlowViewer ID="RcPfvData" runat="server" OnOnCollectData="CollectData" />
                                            </asp:Panel>
                                            <div id="PnlFlowWarning" runat="server" style="height: 40px">
                                            </div>
                                        </InnerTemplate>
                                    </InnerPanel>
                                </rc:DGroup>
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
            </td>
        </tr>
    </table>


</asp:Panel>
