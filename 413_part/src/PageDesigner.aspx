<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="PageDesigner.aspx.cs" Inherits="NPCommon_PageDesigner_Default" Title="Page Designer" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">

    <asp:UpdatePanel ID="updatePanel" runat="server">
        <ContentTemplate>
    
            <rc:ActionsBand ID="actionsBand" runat="server" OnGetActions="PageActions_OnGetActions" />
    
            <rc:RCDPartManager ID="rcDPartManager" runat="server" ActiveDPartID="dpartWelcome">
                <DPartList>
                    <rc:RCDPartASCX ID="dpartWelcome" runat="server" FileName="~/NUserControls/NPCommon/PageDesigner/Welcome.ascx" />
                    <rc:RCDPartASCX ID="dpartCreateNewPage" runat="server" FileName="~/NUserControls/NPCommon/PageDesigner/CreateNewPage.ascx" />
                    <rc:RCDPartASCX ID="dpartViewPagesYouCreated" runat="server" FileName="~/NUserControls/NPCommon/PageDesigner/ViewPagesYouCreated.ascx" />
                    <rc:RCDPartASCX ID="dpartViewPagesYouHavePermission" runat="server" FileName="~/NUserControls/NPCommon/PageDesigner/ViewPagesYouHavePermission.ascx" />
                </DPartList>
            </rc:RCDPartManager>
    
        </ContentTemplate>
    </asp:UpdatePanel>

    <rc:LanguageBagExtender ID="LangBagPageDesigner" runat="server" />

</asp:Content>
