<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CustomerChecks.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerChecks" %><%@ Register Assembly="Infragistics35.WebUI.UltraWebTab.v8.3" Namespace="Infragistics.WebUI.UltraWebTab" TagPrefix="igtab" %><%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="cc1" %><%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecksViewer.ascx" TagName="CustomerChecksViewer" TagPrefix="uc1" %><%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerCheckReceivedSlipViewer.ascx" TagName="CustomerCheckReceivedSlipViewer" TagPrefix="uc2" %><%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CustomerCheck/CustomerChecksIssuedSlipViewer.ascx" TagName="CustomerChecksIssuedSlipViewer" TagPrefix="uc3" %><cc1:LanguageBagExtender ID="LangBag" runat="server" />
<igtab:UltraWebTab ID="uwTabCusChecks" runat="server" AutoPostBack="True" Width="100%" TabIndex="0" OnTabClick="uwTabCusChecks_TabClick">
    <Tabs>
        <igtab:Tab Text="Müşteri Çekleri">
            <ContentTemplate>
                <uc1:CustomerChecksViewer ID="CCViewer" runat="server" />
            </ContentTemplate>
        </igtab:Tab>
        <igtab:Tab Text="Alındı Bordroları">
            <ContentTemplate>
                <uc2:CustomerCheckReceivedSlipViewer ID="CCReceivedSlipViewer" runat="server" />
            </ContentTemplate>
        </igtab:Tab>
        <igtab:Tab Text="Verildi Bordroları">
            <ContentTemplate>
                <uc3:CustomerChecksIssuedSlipViewer ID="CCIssuedSlipViewer" runat="server" />
            </ContentTemplate>
        </igtab:Tab>
    </Tabs>
</igtab:UltraWebTab>
