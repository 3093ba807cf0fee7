<%@ Control Language="C#" CodeFile="MyCustomerExtraDetailInfo.ascx.cs" Inherits="MyCustomer_MyCustomerExtraDetailInfo" %>
<%@ Register Src="~/NUserControls/NPCommon/CollapsiblePanelExtender.ascx" TagName="CollapsiblePanelExtender" TagPrefix="uc1" %>
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td valign="top">
                    <uc1:CollapsiblePanelExtender ID="ceSrc" runat="server" SaveState="true" />
                </td>
                <td id="tcSrc" runat="server" align="left" valign="top">
                </td>
                <td valign="top">
                    <table id="tblExtDetInfo" runat="server" width="100%">
                    </table>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
