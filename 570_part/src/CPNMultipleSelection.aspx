<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" CodeFile="CPNMultipleSelection.aspx.cs" Inherits="NPTemelSet_CPN_CPNMultipleSelection" Title="" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx" TagName="CPNFilterPanel" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx" TagName="CPNMultipleSelectionList" TagPrefix="uc" %>

<asp:Content ContentPlaceHolderID="hch" Runat="server">
    <title>Untitled Page</title>
</asp:Content>
<asp:Content ContentPlaceHolderID="hcc" Runat="server">
    <!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
    <l1:LanguageBagExtender ID="LangBag" runat="server" />
    <form id="form1" class="noBodyClass" runat="server">
    <div style="width: 100%; height: 100%;" class="noBodyClass">
        <asp:HyperLink runat="server" ID="lnk"></asp:HyperLink>
        <asp:Panel ID="mainP" runat="server" Width="90%" >
            <asp:UpdatePanel ID="upd" runat="server">
                <ContentTemplate>
                    <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
                        <asp:View ID="vCPNFilterPanel" runat="server">
                            <r1:DGroup ID="dgFilter" runat="server" GroupCaption="[Çek Seçimi]">
                                <InnerPanel>
                                    <InnerTemplate>
                                        <uc:CPNFilterPanel ID="CPNFilterPanel" runat="server" />
                                    </InnerTemplate>
                                </InnerPanel>
                            </r1:DGroup>
                        </asp:View>
                        <asp:View ID="vCPNMultipleSelectionList" runat="server">
                            <r1:DGroup ID="dgSelect" runat="server" GroupCaption="[Çek Listesi]">
                                <InnerPanel>
                                    <InnerTemplate>
                                        <uc:CPNMultipleSelectionList ID="CPNMultipleSelectionList" runat="server" />
                                    </InnerTemplate>
                                </InnerPanel>
                            </r1:DGroup>
                        </asp:View>
                    </asp:MultiView></ContentTemplate>
            </asp:UpdatePanel>
            <div class="RCWebUIGrid">
                <asp:Button ID="btnOK" runat="server" CausesValidation="False" Text="OK" />
                <asp:Button ID="btnCancel" runat="server" CausesValidation="False" Text="X" />
            </div>
        </asp:Panel>
        <asp:ModalPopupExtender ID="mpe" runat="server" TargetControlID="lnk" PopupControlID="mainP" 
                OkControlID="btnOK" CancelControlID="btnCancel" />
    </div>
    </form>
</asp:Content>
