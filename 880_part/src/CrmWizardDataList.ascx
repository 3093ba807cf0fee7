<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CrmWizardDataList.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmWizardDataList" %>
<rc:LanguageBagExtender ID="langBagExtender" runat="server" />
<rc:ClientWindowOpener ID="LWOpener" runat="server" OpenInNewWindow="false" PageURL="CRMLeadWizard.aspx" />
<rc:ClientWindowOpener ID="OWOpener" runat="server" OpenInNewWindow="false" PageURL="CRMOppWizard.aspx" />
<rc:ClientWindowOpener ID="SAWOpener" runat="server" OpenInNewWindow="false" PageURL="CRMSalesActWizard.aspx" />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <rc:DGroup ID="dg" runat="server" GroupCaption="Otomatik İşlem Kayıtları" Width="100%">
            <InnerPanel>
                <InnerTemplate>
                    <table width="100%">
                        <tr>
                            <td>
                                <rc:RCRadioButtonList ID="rbRecordType" runat="server" AutoPostBack="true" RepeatDirection="Horizontal">
                                    <asp:ListItem Value="A" Text="Aday" />
                                    <asp:ListItem Value="F" Text="Fırsat" />
                                    <asp:ListItem Value="S" Text="Satış Aktivitesi" />
                                    <asp:ListItem Value="All" Text="Hepsi" Selected="True" />
                                </rc:RCRadioButtonList>
                            </td>
                        </tr>
                        <tr>
                            <td id="tdGrid" runat="server">
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rc:DGroup>
    </ContentTemplate>
</asp:UpdatePanel>
