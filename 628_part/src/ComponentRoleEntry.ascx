<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ComponentRoleEntry.ascx.cs" Inherits="NUserControls_NPTemelSet_Budget_ComponentRoleEntry" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Budget/BudgetUserRoleEntryBase.ascx" TagName="BudgetUserRoleEntryBase" TagPrefix="uc1" %>
<uc1:BudgetUserRoleEntryBase ID="UserRoles" runat="server" />
