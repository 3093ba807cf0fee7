<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Inherits="NPTemelSet_Accounting_VoucherEntry" Title="" EnableEventValidation="false" %>
<%@ Register Assembly="RCUISys" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCUISys" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="upVoucherEntry" runat="server">
        <ContentTemplate>
            <rcp:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="VoucherEntry" Width="99%">
                <DPartList>
                    <rcp:RCDPartASCX ID="dpVoucherEntry" runat="server" Caption="[ Yemiye Fiş Kaydı ]" DPartID="VoucherEntry" FileName="~/NUserControls/NPTemelSet/Accounting/VoucherEntry.ascx" />
                </DPartList>
            </rcp:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
