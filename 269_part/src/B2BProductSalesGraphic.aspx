<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" CodeFile="B2BProductSalesGraphic.aspx.cs" Inherits="NPTemelSet_B2B_Reports_B2BProductSalesGraphic" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="langBagExtender" runat="server" />
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <table style="width: 100%">
                <tr>
                    <td>
                        <rc:ActionsBand ID="PageActions" runat="server" OnGetActions="PageActions_OnGetActions" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcp:RCDPartManager ID="PartManager" runat="server" Width="100%" ActiveDPartID="dpInitQuery">
                            <DPartList>
                                <rcp:RCDPartASCX ID="dpInitQuery" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/B2B/Reports/InitQueryOfProductSalesGraphic.ascx" />
                                <rcp:RCDPartASCX ID="dpChart" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/B2B/Reports/ChartsOfProductSalesGraphic.ascx" />
                            </DPartList>
                        </rcp:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
