<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="OpportunityPipeline.aspx.cs" Inherits="__test__OpportunityPipeline" Title="Untitled Page" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="ddd" runat="server">
        <ContentTemplate>
            <rc:RCDPartManager ID="dpartManager" runat="server" Width="100%" ActiveDPartID="dpartPipeline">
                <DPartList>
                    <rc:RCDPartASCX ID="dpartPipeline" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmOpportunityPipeline.ascx" />
                </DPartList>
            </rc:RCDPartManager>
            <asp:Button ID="dddd" runat="server" Text="Denemem" Visible="false" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
