<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CrmComplaintSummaryInfoGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfoGrid" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Src="CrmComplaintStateList.ascx" TagName="CrmComplaintStateList" TagPrefix="uc1" %>
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td>
                    <rc:DGroup ID="DGStateGrid" runat="server" Width="100%">
                        <HeaderRowStyle Width="150px" />
                        <DescriptionCellStyle Font-Italic="True" Width="100%" />
                        <InnerPanel Width="100%">
                            <InnerTemplate>
                                <uc1:CrmComplaintStateList ID="CrmComplaintStateList1" runat="server" />
                            </InnerTemplate>
                        </InnerPanel>
                    </rc:DGroup>
                </td>
            </tr>
            <tr>
                <td>
                    <rc:DGroup ID="DGSummaryInfo" runat="server" Width="100%">
                        <HeaderRowStyle Width="150px" />
                        <DescriptionCellStyle Font-Italic="True" Width="100%" />
                        <InnerPanel Width="100%">
                            <InnerTemplate>
                                <table width="100%">
                                    <tr>
                                        <td id="GridColumn" runat="server">
                                        </td>
                                    </tr>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rc:DGroup>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
