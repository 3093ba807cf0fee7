<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true"
    EnableEventValidation="false" CodeFile="BudgetRegistration.aspx.cs" Inherits="Budget_BudgetRegistration" %>

<%@ Register Src="~/NUserControls/footer.ascx" TagName="footer" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/UserShortCutMenu.ascx" TagName="UserShortCutMenu" TagPrefix="uc2" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <cc1:ClientWindowOpener ID="ClOpener" runat="server" OpenInNewWindow="false" PageURL="~/NPTemelSet/Budget/BudgetComponentRegistration.aspx" OnCollectParameters="CollectParam" />
    <cc1:ClientWindowOpener ID="ClReportOpener" runat="server" OpenInNewWindow="false" PageURL="~/NPTemelSet/Budget/Reports/BudgetReport.aspx" OnCollectParameters="CollectReportParam" />
    <cc1:ClientWindowOpener ID="ClInfoOpener" runat="server" OpenInNewWindow="false" PageURL="~/NPTemelSet/Budget/ReportInfoRegistration.aspx" OnCollectParameters="CollectInfoParam" />
    <asp:UpdatePanel ID="updBudget" runat="server">
        <ContentTemplate>
            <table style="width: 100%">
                <tr>
                    <td colspan="4">
                        <cc1:ActionsBand ID="PageActions" runat="server" OnGetActions="GetPageActions" />
                    </td>
                </tr>
                <tr id="BudgetRow" runat="server" visible="false">
                    <td colspan="4">
                        <table>
                            <tr>
                                <td style="width:120px">
                                    <cc1:RCLabel ID="RCBudgetCodeLbl" runat="server" />
                                </td>
                                <td align="left">
                                    <cc1:RCDBLabel ID="RCBudgetCodeVal" runat="server" />
                                </td>
                                <td width="10"></td>
                                <td style="width:120px">
                                    <cc1:RCLabel ID="RCBudgetNameLbl" runat="server" />
                                </td>
                                <td align="left">
                                    <cc1:RCDBLabel ID="RCBudgetNameVal" runat="server" />
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <tr>
                    <td colspan="4">
                        <cc1:RCDPartManager ID="BudgetPartManager" runat="server" Style="width: 100%" ActiveDPartID="dpShowBudgets">
                            <DPartList>
                                <cc1:RCDPartASCX ID="dpShowBudgets" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/Budget/BudgetList.ascx"/>
                                <cc1:RCDPartASCX ID="dpBudgetRegistration" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetMasterRegistration.ascx"/>
                                <cc1:RCDPartASCX ID="dpTermRegistration" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetTermRegistration.ascx"/>
                                <cc1:RCDPartASCX ID="dpUserRoleList" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetMasterRoleList.ascx"/>
                                <cc1:RCDPartASCX ID="dpUserRoleEntry" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetMasterRoleEntry.ascx"/>
                                <cc1:RCDPartASCX ID="dpBudgetTermPreview" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/ViewBudgetTerms.ascx"/>
                                <cc1:RCDPartASCX ID="dpBudgetRevision" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetRevision.ascx"/>
                                <cc1:RCDPartASCX ID="dpCopyBudget" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetRevision.ascx"/>
                                
                                <cc1:RCDPartASCX ID="dpFxForecast" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/BudgetExcRateForecast.ascx" />
                                <cc1:RCDPartASCX ID="TALNEVIARegistration" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/RCBudgetAJMCtrl.ascx"/>                                
                                <cc1:RCDPartShowMessage ID="ErrorMsg" runat="server" />
                            </DPartList>
                        </cc1:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <cc1:LanguageBagExtender ID="langBagBudgetRegistration" runat="server" />
</asp:Content>
