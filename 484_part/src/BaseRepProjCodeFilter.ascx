<%@ Control Language="C#" AutoEventWireup="true" CodeFile="BaseRepProjCodeFilter.ascx.cs" Inherits="NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcm" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<table runat="server" id="tblBranchProjectSalesmanBlock" width="100%">
    <tr runat="server" id="trBranchProjectSalesmanBlock">
        <td>
            <asp:UpdatePanel ID="up" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <rcm:DGroup ID="rcdgBranchProjectSalesman" runat="server" GroupCaption="[Proje Seçenekleri]">
                        <InnerPanel>
                            <InnerTemplate>
                                <table width="100%" style="text-align: left" id="tblProjectBranch">
                                    <rcc:RCHtmlTableRow ID="rctrIncludeBranchTransBlock" runat="server" UIPOPKey="NotIncludeBranchTrans">
                                        <td style="width: 150px" align="left">
                                            <rc:RCLabel ID="rclbIncludeBranchTrans" runat="server" Width="150px" UIPOPKey="NotIncludeBranchTrans" Text="temp ?çinde Bulundu?unuz ?ube Har. G?sterilsin" />
                                        </td>
                                        <td style="width: 100%; text-align: left" colspan="2" align="left">
                                            <rce:RCCheckBox ID="rcchbIncludeBranchTrans" runat="server" UIPOPKey="NotIncludeBranchTrans" />
                                        </td>
                                    </rcc:RCHtmlTableRow>
                                    <rcc:RCHtmlTableRow ID="rctrGroupingOnProjectCode" runat="server" UIPOPKey="GroupingOnProjectCode">
                                        <td style="width: 150px" align="left">
                                            <rc:RCLabel ID="rclbGroupingOnProjectCode" runat="server" Width="150px" Text="tempProje Kodu K?r?l?m?" UIPOPKey="GroupingOnProjectCode" />
                                        </td>
                                        <td style="width: 100%; text-align: left" colspan="2" align="left">
                                            <rce:RCCheckBox ID="rcchbGroupingOnProjectCode" runat="server" HAlign="Right" UIPOPKey="GroupingOnProjectCode" AutoPostBack="true" OnCheckedChanged="rcchbGroupingOnProjectCode_CheckedChanged" />
                                        </td>
                                    </rcc:RCHtmlTableRow>
                                    <rcc:RCHtmlTableRow ID="rctrProjectCodeInterval" runat="server" UIPOPKey="ProjectCode">
                                        <td style="width: 150px" align="left">
                                            <rc:RCLabel ID="rclbProjectCode" runat="server" Width="150px" UIPOPKey="ProjectCode" Text="tempProje Kodu" />
                                        </td>
                                        <td style="width: 100%" colspan="2" align="left">
                                            <rce:RCTextEdit ID="rcteProjectCode" runat="server" Width="270px" UIPOPKey="ProjectCode" />
                                        </td>
                                    </rcc:RCHtmlTableRow>
                                    <rcc:RCHtmlTableRow ID="rctrGroupingOnSalesManCode" runat="server" UIPOPKey="GroupingOnSalesManCode">
                                        <td style="width: 150px" align="left">
                                            <rc:RCLabel ID="rclbGroupingOnSalesManCode" runat="server" UIPOPKey="GroupingOnSalesManCode" />
                                        </td>
                                        <td style="width: 100%; text-align: left" colspan="2" align="left">
                                            <rce:RCCheckBox ID="rcchbGroupingOnSalesManCode" runat="server" HAlign="Right" UIPOPKey="GroupingOnSalesManCode" AutoPostBack="true" OnCheckedChanged="rcchbGroupingOnSalesManCode_CheckedChanged" />
                                        </td>
                                    </rcc:RCHtmlTableRow>
                                    <rcc:RCHtmlTableRow ID="rctrSalesManCodeInterval" runat="server" UIPOPKey="SalesManCodeLowerBound">
                                        <td align="left">
                                            <rc:RCLabel ID="rclbSalesManCode" runat="server" Width="150px" UIPOPKey="SalesManCodeLowerBound" Text="tempPlasiyer Kodu Aral???" />
                                        </td>
                                        <td align="left">
                                            <rce:RCTextEdit ID="rcteSalesManCodeLowerBound" runat="server" Width="130px" UIPOPKey="SalesManCodeLowerBound" />
                                        </td>
                                        <td align="left" style="width: 100%">
                                            <rce:RCTextEdit ID="rcteSalesManCodeUpperBound" runat="server" Width="130px" UIPOPKey="SalesManCodeUpperBound" />
                                        </td>
                                    </rcc:RCHtmlTableRow>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rcm:DGroup>
                </ContentTemplate>
            </asp:UpdatePanel>
        </td>
    </tr>
</table>
