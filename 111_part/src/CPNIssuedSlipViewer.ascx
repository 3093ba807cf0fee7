<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CPNIssuedSlipViewer.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CPNIssuedSlipViewer" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v8.3" Namespace="Infragistics.WebUI.UltraWebToolbar" TagPrefix="igtbar" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<table style="height: 100%; width: 100%">
    <tr>
        <td style="height: 20%" align="center">
            <igtbar:UltraWebToolbar ID="tbSlips" runat="server" SkinID="CustSel" ItemWidthDefault="100px">
                <Items>
                    <igtbar:TBarButton Text="Tüm Verildi Bordroları" Key="btnAllIssuedSlips" Selected="true" ToggleButton="true" />
                    <igtbar:TBSeparator />
                    <igtbar:TBarButton Text="Tamamlanmış Verildi Bordroları" Key="btnCompletedIssuedSlips" ToggleButton="true" />
                    <igtbar:TBSeparator />
                    <igtbar:TBarButton Text="Tamamlanmamış Verildi Bordroları" Key="btnUnCompletedIssuedSlips" ToggleButton="true" />
                </Items>
            </igtbar:UltraWebToolbar>
        </td>
    </tr>
</table>
