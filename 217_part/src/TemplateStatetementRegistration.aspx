<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="TemplateStatetementRegistration.aspx.cs" Inherits="__test__TemplateStatetementRegistration" EnableSessionState="ReadOnly" Debug="true" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="UPdMain" runat="server">
        <ContentTemplate>
            <ncw:ClientWindowOpener ID="ClDocument" runat="server" OpenInNewWindow="false" PageURL="~/__test__/StatementTemplateDesigner.aspx" OnCollectParameters="CollectParam" />
            <nui:LanguageBagExtender ID="RcLangBag" runat="server" />
            <table style="width: 95%">
                <tr>
                    <td>
                        <nui:ActionsBand ID="PageActions" runat="server" OnGetActions="GetPageActions" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <npart:RCDPartManager ID="DPM" runat="server" ActiveDPartID="dpList">
                            <DPartList>
                                <npart:RCDPartASCX ID="dpList" runat="server" FileName="~/NUserControls/NPTemelset/Common/RCTemplateList.ascx" />
                                <npart:RCDPartASCX ID="dpDataEnt" runat="server" Description="test" Caption="test" FileName="~/NUserControls/NPTemelset/Common/RCTemplateForm.ascx" />
                            </DPartList>
                        </npart:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
