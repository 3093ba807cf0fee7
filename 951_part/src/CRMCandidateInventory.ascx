<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CRMCandidateInventory.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMCandidateInventory" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMInventoryAddItem.ascx" TagName="CRMInventoryAddItem" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rcc:DGroup ID="DGInv" runat="server" Width="100%" GroupCaption="Aday Ürün" Description="Aday Ürün" ImageURL="~/NImages/aday_urun.png">
    <DescriptionCellStyle Width="200px" />
    <InnerPanel>
        <InnerTemplate>
            <uc1:CRMInventoryAddItem ID="invAddItem" runat="server" InventoryType="Candidate" />
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
