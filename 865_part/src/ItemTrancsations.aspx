<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="ItemTrancsations.aspx.cs" Inherits="NPTemelSet_Inventory_ItemTrancsations" Title="" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Inventory/ItemInfo.ascx" TagName="ItemInfo" TagPrefix="uc" %>
<%@ Reference Control="~/NUserControls/NPTemelSet/Inventory/ItemList.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:ActionsBand ID="Actions" runat="server" OnGetActions="DoOnGetActions" />
            <div id="divItemInfo" runat="server" style="width: 99%;">
                <uc:ItemInfo ID="ucItemInfo" runat="server" ShowNavigationBar="true" />
            </div>
            <rc:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="ItemRecords" Width="99%">
                <DPartList>
                    <rc:RCDPartASCX ID="dpItemRecords" runat="server" Caption="[Stok KArtı Kayıtları]" DPartID="ItemRecords" FileName="~/NUserControls/NPTemelSet/Inventory/ItemList.ascx">
                        <InnerControlPropValues>
                            <rc:PropertyParam Name="ActionSelectItemVisible" Value="false" />
                        </InnerControlPropValues>
                    </rc:RCDPartASCX>
                    <rc:RCDPartASCX ID="dpItemTransactions" runat="server" Caption="[Hareket Kayıtları]" DPartID="ItemTransactions" FileName="~/NUserControls/NPTemelSet/Inventory/ItemTransactionList.ascx" />
                </DPartList>
            </rc:RCDPartManager>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
