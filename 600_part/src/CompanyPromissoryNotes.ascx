<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CompanyPromissoryNotes.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotes" %>
<%@ Register Src="CompanyPromissoryNotesViewer.ascx" TagName="CompanyPromissoryNotesViewer" TagPrefix="uc1" %>
<%@ Register Src="CompanyPNotesIssuedSlipViewer.ascx" TagName="CompanyPNotesIssuedSlipViewer" TagPrefix="uc2" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebTab.v8.3" Namespace="Infragistics.WebUI.UltraWebTab" TagPrefix="igtab" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="cc1" %>
<cc1:LanguageBagExtender ID="LangBag" runat="server" />
<igtab:UltraWebTab ID="uwTabComPNotes" runat="server" AutoPostBack="True" Width="100%" TabIndex="0" OnTabClick="uwTabComPNotes_TabClick">
    <Tabs>
        <igtab:Tab Text="Borç Senetleri">
            <ContentTemplate>
                <uc1:CompanyPromissoryNotesViewer ID="CPViewer" runat="server" />
            </ContentTemplate>
        </igtab:Tab>
        <igtab:Tab Text="Verildi Bordroları">
            <ContentTemplate>
                <uc2:CompanyPNotesIssuedSlipViewer ID="CPIssuedSlipViewer" runat="server" />
            </ContentTemplate>
        </igtab:Tab>
    </Tabs>
</igtab:UltraWebTab>
