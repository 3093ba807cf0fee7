<%@ Assembly Name="NECOCatalog, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null" %>
<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="CRMSurveyDefinition.aspx.cs" Inherits="NPTemelSet_CRM_CRMSurveyDefinition" EnableEventValidation="false" %>
<%@ Register TagPrefix="uc" TagName="ucSurveyInfo" Src="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinitionTitleInfo.ascx" %>

<asp:Content ID="mc" ContentPlaceHolderID="MC" runat="Server">
    <asp:UpdatePanel ID="UpdPnl" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <ClientWindow:ClientWindowOpener ID="cwo" runat="server" OpenInNewWindow="False"></ClientWindow:ClientWindowOpener>
            <UI:LanguageBagExtender ID="RcLangExt" runat="server" />
            <table id="tblDPM" style="width: 100%" runat="server">
                <tr>
                    <td>
                        <UI:ActionsBand ID="PageActions" runat="server" ApplyStyleSheetSkin="True" OnGetActions="GetPageActions"></UI:ActionsBand>
                    </td>
                </tr>
                <tr>
                    <td>
                        <uc:ucSurveyInfo runat="server" ID="ucSurveyInfo"></uc:ucSurveyInfo>
                    </td>
                </tr>
                <tr>
                    <td>
                        <UI:Part.RCDPartManager ID="PM" runat="server" ApplyStyleSheetSkin="True" ActiveDPartID="DPSurvLst" style="width:100%;">
                            <DPartList>
                                <UI:Part.RCDPartASCX ID="DPSurvLst" runat="server" Caption="Anket Listesi" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyListForDefinition.ascx" />
                                <UI:Part.RCDPartASCX ID="DPSurvDef" runat="server" Caption="Anket Sabit Bilgileri" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyDefinition.ascx" />
                                <UI:Part.RCDPartASCX ID="DPSurvContList" runat="server" Caption="Anket İçerik Bilgileri" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentList.ascx" />
                                <UI:Part.RCDPartASCX ID="DPSurvSettings" runat="server" Caption="Anket Ayarları" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyViewSettings.ascx" />
                                <UI:Part.RCDPartASCX ID="DPSurvContent" runat="server" Caption="Anket İçerik Bilgileri" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentDefinition.ascx" />
                                <UI:Part.RCDPartASCX ID="DPSurvPreview" runat="server" Caption="Anket Önizleme" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyPreview.ascx" />
                                <UI:Part.RCDPartASCX ID="DPSurvContentReOrder" runat="server" Caption="İçerik Sırala" FileName="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyContentReOrder.ascx" />
                            </DPartList>
                        </UI:Part.RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
