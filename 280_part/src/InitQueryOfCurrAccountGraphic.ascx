<%@ Control Language="C#" AutoEventWireup="true" CodeFile="InitQueryOfCurrAccountGraphic.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_InitQueryOfCurrAccountGraphic" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Reports/CommonInitQueryOfAccountGraphic.ascx" TagName="CommonInitQueryOfAccountGraphic" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Reports/B2BGetReport.ascx" TagName="B2BGetReport" TagPrefix="uc2" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="rcLangBag" runat="server" />
<asp:UpdatePanel ID="upPnl" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td>
                    <asp:UpdatePanel ID="upPanel" runat="server" UpdateMode="Always">
                        <ContentTemplate>
                            <uc1:CommonInitQueryOfAccountGraphic ID="InitialQuery" runat="server" />
                            <table width="100%">
                                <tr>
                                    <td>
                                        <rcc:DGroup ID="dgrpCheckCurr" runat="server" GroupCaption="" Width="100%">
                                            <InnerPanel>
                                                <InnerTemplate>
                                                    <asp:CheckBoxList ID="rccheckList" runat="server" Width="100%">
                                                        <asp:ListItem Value="MonthlySalesQuantities" Selected="True" />
                                                        <asp:ListItem Value="MonthlySalesAmount" Selected="True" />
                                                        <asp:ListItem Value="BasedQuantities" Selected="True" />
                                                        <asp:ListItem Value="BasedAmount" Selected="True" />
                                                    </asp:CheckBoxList>
                                                </InnerTemplate>
                                            </InnerPanel>
                                        </rcc:DGroup>
                                    </td>
                                </tr>
                            </table>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </td>
            </tr>
            <tr align="right">
                <td align="right" colspan="3">
                    <uc2:B2BGetReport ID="B2BGetReport" runat="server" />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
