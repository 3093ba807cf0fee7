<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true"
    CodeFile="Statement.aspx.cs" Inherits="NPTemelSet_Statement_Statement" EnableEventValidation="false" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    <NP:LanguageBagExtender runat="server" ID="langBagEx">
    </NP:LanguageBagExtender>

    <asp:UpdatePanel ID="up" runat="server">
        <ContentTemplate>
            <NP:ActionsBand ID="act" runat="server">
            </NP:ActionsBand>
            <NP:RCDPartManager ID="pm" Width="99%" runat="server">
                <DPartList>
                    <NP:RCDPartASCX ID="dpSL" Caption="[Dekont Listesi]" DPartID="dpSL" FileName="~/NUserControls/NPTemelSet/Statement/StatementList.ascx" runat="server">
                    </NP:RCDPartASCX>
                    <NP:RCDPartASCX ID="dpSM" Caption="[Yeni Dekont]" DPartID="dpSM" FileName="~/NUserControls/NPTemelSet/Statement/StatementMaster.ascx" runat="server">
                    </NP:RCDPartASCX>
                </DPartList>
            </NP:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
