<%@ page language="C#" autoeventwireup="true" inherits="TemplateStatetementRegistration, App_Web_templatedocumentregistration.aspx.2955d4b1" masterpagefile="~/NMasterPages/Main.master"  theme="RCWeb" enableEventValidation="false" enableviewstate="true" enableviewstatemac="true" enableSessionState="ReadOnly" culture="auto" meta:resourcekey="PageResource4" uiculture="auto"%>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="rccw" %>

<asp:content id="mc" contentplaceholderid="mc" runat="server">
    <asp:UpdatePanel ID="UPdMain" runat="server">
        <ContentTemplate>
            <rccw:ClientWindowOpener ID="ClDocument" runat="server" OpenInNewWindow="false" PageURL="~/NPCommon/TemplateDesigner.aspx"></rccw:ClientWindowOpener>
            <rclang:LanguageBagExtender ID="RcLangBag" runat="server" meta:resourcekey="RcLangBagResource4"></rclang:LanguageBagExtender>
            <table style="width: 95%">
                <tr>
                    <td>
                        <rcwui:ActionsBand ID="PageActions" runat="server" OnGetActions="GetPageActions" ApplyStyleSheetSkin="True" meta:resourcekey="PageActionsResource3"></rcwui:ActionsBand>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcwfmui:RCDPartManager ID="DPM" runat="server" ActiveDPartID="dpList" ApplyStyleSheetSkin="True" meta:resourcekey="DPMResource5">
                            <DPartList>
                                <rcwfmui:RCDPartASCX ID="dpList" runat="server" FileName="~/NUserControls/NPTemelset/Common/RCTemplateList.ascx" meta:resourcekey="dpListResource1">
                                </rcwfmui:RCDPartASCX>
                                <rcwfmui:RCDPartASCX ID="dpDataEnt" runat="server" Caption="test" Description="test" FileName="~/NUserControls/NPTemelset/Common/RCTemplateForm.ascx" meta:resourcekey="dpDataEntResource1">
                                </rcwfmui:RCDPartASCX>
                            </DPartList>
                        </rcwfmui:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:content>
