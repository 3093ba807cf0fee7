<%@ Control Language="C#" AutoEventWireup="true" Inherits="NUserControls_NPTemelSet_RQ_RQInformationDisplay" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="RcLangBagExtender" runat="server" />
        <div id="divContainer" runat="server" style="overflow:auto;">
        <asp:GridView ID="gv" runat="server" AutoGenerateColumns="False" Width="100%" BorderWidth="0px" BorderStyle="None" ShowHeader="True">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate>
                        <asp:CheckBox ID="cb_I" runat="server" />
                    </ItemTemplate>
                    <HeaderTemplate>
                        <asp:CheckBox ID="cbSelectAll" runat="server" />
                    </HeaderTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="FATIRS_NO" />
                <asp:BoundField DataField="TARIH" />
                <asp:BoundField DataField="TIPI" />
                <asp:BoundField DataField="CARI_KODU" />
                <asp:BoundField DataField="CARI_ISMI" />
                <asp:BoundField DataField="STOK_KODU" />
                <asp:BoundField DataField="STOK_ADI" />
                <asp:BoundField DataField="STHAR_GCMIK" />
                <asp:BoundField DataField="FIRMA_DOVTUT" />
                <asp:BoundField DataField="STHAR_BF" />
                <asp:BoundField DataField="STHAR_NF" />
                <asp:BoundField DataField="TALEP_NO" />
                <asp:TemplateField>
                    <ItemTemplate>
                        <rc:RCLabel ID="lblRequester" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="PROJE_KODU" />
                <asp:BoundField DataField="PLASIYER_KODU" />
                <asp:BoundField DataField="KOD1" />
                <asp:BoundField DataField="KOD2" />
                <asp:BoundField DataField="KDV_DAHILMI" />
                <asp:BoundField DataField="CARI_KOD2" />
                <asp:BoundField DataField="STHAR_TESTAR" />
                <asp:BoundField DataField="STHAR_DOVTIP" />
                <asp:BoundField DataField="STHAR_DOVFIAT" />
                <asp:BoundField DataField="EKALAN" />
                <asp:BoundField DataField="EKALAN1" />
            </Columns>
        </asp:GridView>
        </div>
    </ContentTemplate>
</asp:UpdatePanel>
