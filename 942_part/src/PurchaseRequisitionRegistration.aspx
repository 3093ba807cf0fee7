<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="PurchaseRequisitionRegistration.aspx.cs" Inherits="NPTemelSet_RQ_PurchaseRequisitionRegistration" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>

<%@ Register Src="~/NUserControls/NPTemelSet/RQ/RQMasterInfo.ascx" TagName="RQMasterInfo" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/RQ/RQConditionInfo.ascx" TagName="RQConditionInfo" TagPrefix="uc2" %>
<%@ Register Src="~/NUserControls/NPTemelSet/RQ/RQQuickInput.ascx" TagName="RQQuickInput" TagPrefix="uc3" %>
<%@ Register Src="~/NUserControls/NPTemelSet/RQ/RQTotalsInfo.ascx" TagName="RQTotalsInfo" TagPrefix="uc4" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="cc1" %>
<asp:Content ID="c1" ContentPlaceHolderID="mc" runat="server">
    <asp:Panel ID="pnlContainer" runat="server">
        <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
            <ContentTemplate>
                <cc1:RCPagePartViewer ID="PagePartViewer" runat="server" ActivePagePartViewID="PVMasterInfo"
                    DisplayMode="Tabbed" TabbedButtonsPanelWidth="250px" ShowWizard="true">
                    <PagePartViews>
                        <cc1:RCPagePartView ID="PVMasterInfo" runat="server" StepType="Start" Caption="Üst Bilgiler">
                            <uc1:RQMasterInfo ID="masterInfo" runat="server" />
                        </cc1:RCPagePartView>
                        <cc1:RCPagePartView ID="PVCondInfo" runat="server" StepType="Step" Caption="Koşul Bilgileri">
                            <uc2:RQConditionInfo ID="condInfo" runat="server" />
                        </cc1:RCPagePartView>
                        <cc1:RCPagePartView ID="PVQuickInput" runat="server" StepType="Step" Caption="Kalem Bilgileri">
                            <uc3:RQQuickInput ID="quickInput" runat="server" />
                        </cc1:RCPagePartView>
                        <cc1:RCPagePartView ID="PVTotalInfo" runat="server" StepType="Finish" Caption="Toplam Bilgileri">
                            <uc4:RQTotalsInfo ID="totalInfo" runat="server" />
                        </cc1:RCPagePartView>
                    </PagePartViews>
                </cc1:RCPagePartViewer>
                <p>
                    <asp:LinkButton ID="clearRQ" runat="server" Text="Temizle" CausesValidation="false" OnClick="clearRQClick" />
                </p>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
</asp:Content>
