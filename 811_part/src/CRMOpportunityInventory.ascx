<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CRMOpportunityInventory.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMOpportunityInventory" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMInventoryAddItem.ascx" TagName="CRMInventoryAddItem" TagPrefix="uc1" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rcc:DGroup ID="DGInv" runat="server" Width="100%" GroupCaption="Fırsat Ürün" Description="Fırsat Ürün" ImageURL="~/NImages/firsat_urun.png">
    <DescriptionCellStyle Width="200px" />
    <InnerPanel>
        <InnerTemplate>
            <table>
                <uc1:CRMInventoryAddItem ID="invAddItem" runat="server" InventoryType="Opportunity" />
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
