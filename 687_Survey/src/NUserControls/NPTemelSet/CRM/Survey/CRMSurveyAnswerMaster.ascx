<%@ Control Language="C#" AutoEventWireup="true" Inherits="NUserControls_CRMSurveyAnswerMaster" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register TagPrefix="uc" TagName="CRMSurveyParticipiantReg" Src="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyParticipiantReg.ascx" %>
<%@ Register TagPrefix="uc" TagName="CRMSurveyParticipiantTitleInfo" Src="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyParticipiantTitleInfo.ascx" %>
<%@ Register TagPrefix="uc" TagName="CRMSurveyAnswerEntry" Src="~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyAnswerEntry.ascx" %>
<asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
        <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
            <asp:View ID="vPrtcpntInf" runat="server">
                <table width="100%">
                    <tr valign="top">
                        <td style="width:100%">
                            <uc:CRMSurveyParticipiantReg ID="ucCRMSurverPrtcpntReg" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td align="right">
                            <rcc:RCImgButton ID="BtnSavePrtcpntInf" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/CRM/anket_cevap_bilgi_girisi_16x16.png" Text="Cevap Bilgilerine Geç" OnClick="BtnSavePrtcpntInf_Click" />
                        </td>
                    </tr>
                </table>
            </asp:View>
            <asp:View ID="vSrvyAnswer" runat="server">
                <table width="100%">
                    <tr>
                        <td>
                            <uc:CRMSurveyParticipiantTitleInfo ID="ucCRMSurveyParticipiantTitleInfo" runat="server" />
                        </td>
                    </tr>
                    <tr valign="top">
                        <td style="width:100%">
                            <uc:CRMSurveyAnswerEntry ID="ucCRMSurveyAnswerEntry" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td align="right">
                            <rcc:RCImgButton ID="BtnSaveSurveyAnswer" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/CRM/katilimci_bilgileri_16x16.png" Text="Katılımcı Bilgilerine Geri Dön" OnClick="BtnSaveSurveyAnswer_Click" />
                            <rcc:RCImgButton ID="BtnFinishSurveyAnswerEntry" runat="server" ButtonType="Save" Text="Anket Cevap Girişini Tamamla" OnClick="BtnFinishSurveyAnswerEntry_Click" />
                        </td>
                    </tr>
                </table>
            </asp:View>
        </asp:MultiView>
    </ContentTemplate>
</asp:UpdatePanel>
