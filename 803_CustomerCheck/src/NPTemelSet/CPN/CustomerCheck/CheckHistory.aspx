<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" EnableSessionState="ReadOnly" Inherits="NPTemelSet_CPN_CustomerCheck_CheckHistory" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesInfo.ascx" TagPrefix="cpn" TagName="CheckPromissoryNotesInfo" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesHistory.ascx" TagPrefix="cpn" TagName="CheckPromissoryNotesHistory" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <nw:LanguageBagExtender ID="LangBag" runat="server" />
    <nc:DGroup ID="rcdgMasterInfo" runat="server" Description="Bu alanda çek senet detay bilgileri gösterilmektedir." GroupCaption="Çek Genel Bilgileri" Width="100%">
        <DescriptionCellStyle Width="150px" />
        <InnerPanel>
            <InnerTemplate>
                <cpn:CheckPromissoryNotesInfo ID="CNPInfo" runat="server" />
            </InnerTemplate>
        </InnerPanel>
    </nc:DGroup>
    <nc:DGroup ID="rcdgHistoryInfo" runat="server" Description="Bu alanda çek/senet tarihçe bilgileri gösterilmektedir" GroupCaption="Çek Genel Bilgileri" Width="100%">
        <DescriptionCellStyle Width="150px" />
        <InnerPanel>
            <InnerTemplate>
                <cpn:CheckPromissoryNotesHistory ID="CPNHistory" runat="server" />
            </InnerTemplate>
        </InnerPanel>
    </nc:DGroup>
</asp:Content>
