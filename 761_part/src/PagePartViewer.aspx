<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="PagePartViewer.aspx.cs" Inherits="__test__PagePartViewer" EnableViewState="true" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:Button ID="ShowFlat" runat="server" Text="Flat Göster" OnClick="ShowFlatClicked" />
    <asp:Button ID="ShowTabbed" runat="server" Text="Tabbed Göster" OnClick="ShowTabbedClicked" />
    <rc:RCPagePartViewer ID="PagePartViewer" runat="server" ActivePagePartViewID="dlk" DisplayMode="TabbedButtons" TabbedButtonsPanelWidth="200px" ShowWizard="true">
        <PagePartViews>
            <rc:RCPagePartView ID="dlk" runat="server" Caption="Step1">
                <asp:Panel ID="Panel5" runat="server" Style="height: 250px">
                    Merhaba ben 1. panel
                    <asp:TextBox ID="sdddd" runat="server"></asp:TextBox>
                </asp:Panel>
            </rc:RCPagePartView>
            <rc:RCPagePartView ID="RCPagePart1" runat="server" Caption="Step2">
                <asp:Panel ID="Panel1" runat="server" Style="height: 300px">
                    Merhaba ben 2. panel
                    <asp:TextBox ID="TextBox1" runat="server"></asp:TextBox>
                </asp:Panel>
            </rc:RCPagePartView>
            <rc:RCPagePartView ID="RCPagePartView1" runat="server" Caption="Step3" ShowStep="false">
                <asp:Panel ID="Panel2" runat="server" Style="height: 310px">
                    Merhaba ben 3. panel
                    <asp:TextBox ID="TextBox2" runat="server"></asp:TextBox>
                </asp:Panel>
            </rc:RCPagePartView>
            <rc:RCPagePartView ID="RCPagePartView2" runat="server" Caption="Step4">
                <asp:Panel ID="Panel3" runat="server" Style="height: 250px">
                    Merhaba ben 4. panel</asp:Panel>
            </rc:RCPagePartView>
            <rc:RCPagePartView ID="RCPagePartView3" runat="server" Caption="Step5" StepType="Finish" ShowStep="true">
                <asp:Panel ID="Panel4" runat="server" Style="height: 340px">
                    Bitiriş adımı</asp:Panel>
            </rc:RCPagePartView>
            <rc:RCPagePartView ID="RCPagePartView4" runat="server" Caption="Step6" StepType="Complete" ShowStep="true">
                <asp:Panel ID="Panel6" runat="server" Style="height: 340px">
                    İşlemler tamamlandı</asp:Panel>
            </rc:RCPagePartView>
        </PagePartViews>
    </rc:RCPagePartViewer>
</asp:Content>
