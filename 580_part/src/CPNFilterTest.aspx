<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="CPNFilterTest.aspx.cs" Inherits="__test__CPNFilterTest" EnableSessionState="ReadOnly" %>

<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx" TagPrefix="uc1" TagName="CNPFilterPanel" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx" TagPrefix="uc1" TagName="CPNMultipleSelectionList" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    
    <rcuicont:RCHtmlTable ID="tbl" runat="server" Border="3">
        <rcuicont:RCHtmlTableRow ID="tr1" runat="server">
            <rcuicont:RCHtmlTableCell ID="td" runat="server">
                Merhaba
            </rcuicont:RCHtmlTableCell>
            <rcuicont:RCHtmlTableCell ID="td1" runat="server">
                Merhaba
            </rcuicont:RCHtmlTableCell>
        </rcuicont:RCHtmlTableRow>
        <rcuicont:RCHtmlTableRow ID="RCHtmlTableRow1" runat="server">
            <rcuicont:RCHtmlTableCell ID="RCHtmlTableCell1" runat="server">
                Merhaba
            </rcuicont:RCHtmlTableCell>
            <rcuicont:RCHtmlTableCell ID="td2" runat="server">
                Merhaba
            </rcuicont:RCHtmlTableCell>
        </rcuicont:RCHtmlTableRow>
    </rcuicont:RCHtmlTable>
    <br />
    <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0" Visible="false">
        <asp:View ID="vCPNFilterPanel" runat="server">
            <uc1:CNPFilterPanel runat="server" ID="CPNFilterPanel" />
        </asp:View>
        <asp:View ID="vCPNMultipleSelectionList" runat="server">
            <uc1:CPNMultipleSelectionList runat="server" ID="CPNMultipleSelectionList" />
        </asp:View>
        <asp:View ID="vResult" runat="server">
            <asp:Panel ID="pnlResult" runat="server">
            </asp:Panel>
            <asp:Button ID="back" runat="server" Text="Seçim Listesi" />
        </asp:View>
    </asp:MultiView>
</asp:Content>
