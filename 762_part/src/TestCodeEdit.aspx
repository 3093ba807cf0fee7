<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="TestCodeEdit.aspx.cs" Inherits="__test__TestCodeEdit" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <asp:Button ID="btn" runat="server" Text="buton" />
            <rc:RCPagePartViewer ID="wt" runat="server" ActivePagePartViewID="RCPagePartView1" DisplayMode="MultiView" TabbedButtonsPanelWidth="200px" Width="100%" ValidationGroup="DummyValidationGroup">
                <PagePartViews ID="sdsds">

                    <rc:RCPagePartView ID="RCPagePartView1" runat="server" Caption="[Custom1]">
                        <asp:CheckBox ID="chk" runat="server" />
                    <asp:Button ID="btnn" runat="server" Text="buton" />
                        
                    </rc:RCPagePartView>
                    <rc:RCPagePartView ID="RCPagePartView2" runat="server" Caption="[Custom2]">
                        <rce:RCDBCodeEdit ID="CodeEdit" runat="server" />
                    </rc:RCPagePartView>
                </PagePartViews>
            </rc:RCPagePartViewer>
            <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
                <asp:View ID="id1" runat="server">
                    <asp:CheckBox ID="CheckBox1" runat="server" />
                </asp:View>
                <asp:View ID="id2s" runat="server">
                </asp:View>
            </asp:MultiView>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
