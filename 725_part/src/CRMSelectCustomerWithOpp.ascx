<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMSelectCustomerWithOpp.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomerWithOpp" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v8.3" Namespace="Infragistics.WebUI.UltraWebToolbar" TagPrefix="igtbar" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<br />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table style="width: 100%">
            <tr>
                <td>
                    <table>
                        <tr>
                            <td>
                                <igtbar:UltraWebToolbar ID="tbOptions" runat="server" SkinID="CustSel" ItemWidthDefault="100px" OnButtonClicked="tbOptions_ButtonClicked">
                                    <Items>
                                        <igtbar:TBarButton Key="btnOnlyMyOpps" Text="Fırsatlarım" Selected="True" ToggleButton="True" />
                                        <igtbar:TBSeparator />
                                        <igtbar:TBarButton Key="btnAllMyOpps" Text="Tüm Fırsatlar" ToggleButton="True" />
                                    </Items>
                                </igtbar:UltraWebToolbar>
                            </td>
                            <td class="toolbarara2">
                            </td>
                            <td>
                                <igtbar:UltraWebToolbar ID="tbStates" runat="server" SkinID="CustSel" ItemWidthDefault="100px" OnButtonClicked="tbStates_ButtonClicked">
                                    <Items>
                                        <igtbar:TBarButton Key="btnOpenOpps" Text="Açıklar" Selected="True" ToggleButton="True" />
                                        <igtbar:TBSeparator />
                                        <igtbar:TBarButton Key="btnClosedOpps" Text="Kapalılar" ToggleButton="True" />
                                        <igtbar:TBSeparator />
                                        <igtbar:TBarButton Key="btnAllOpps" Text="Hepsi" ToggleButton="True" />
                                    </Items>
                                </igtbar:UltraWebToolbar>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td id="tdGrid" runat="server" style="width: 100%">
                    <br />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
