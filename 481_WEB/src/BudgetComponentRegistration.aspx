<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="BudgetComponentRegistration.aspx.cs" Inherits="BCRegistration" EnableEventValidation="false" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Budget/BudgetInfo.ascx" TagName="BudgetInfo" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Budget/ComponentInfo.ascx" TagName="ComponentInfo" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Budget/BudgetComponentTree.ascx" TagName="BudgetComponentTree" TagPrefix="uc" %>
<%@ Register Assembly="Infragistics35.WebUI.WebResizingExtender.v8.3" Namespace="Infragistics.WebUI" TagPrefix="igui" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="RCLangBagExt" runat="server" />
    <rc:ClientWindowOpener ID="ClOpener" runat="server" OpenInNewWindow="false" PageURL="~/NPTemelSet/Budget/ReportInfoRegistration.aspx" OnCollectParameters="CollectParam" />
    <rc:ClientWindowOpener ID="ClBudgetOpener" runat="server" OpenInNewWindow="false" PageURL="~/NPTemelSet/Budget/BudgetRegistration.aspx" OnCollectParameters="CollectBudgetParam" />
    <table style="width: 100%" id="tblCompReg" cellpadding="0" cellspacing="0">
        <tr>
            <td colspan="2">
                <asp:UpdatePanel ID="UpdPage" runat="server">
                    <ContentTemplate>
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td>
                                    <rc:ActionsBand ID="PageActions" runat="server" OnGetActions="GetPageActions" />
                                </td>
                            </tr>
                        </table>
                        <table>
                            <tr>
                                <td id="BInfoColumn" runat="server" style="width: 400px">
                                    <uc:BudgetInfo ID="RCBudgetInfo" runat="server" />
                                </td>
                            </tr>
                            <tr>
                                <td id="CInfoColumn" runat="server" align="left" valign="top">
                                    <uc:ComponentInfo ID="RCComponentInfo" runat="server" />
                                </td>
                            </tr>
                        </table>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
        </tr>
        <tr>
            
            <td id="tdTree" runat="server" valign="top">
                <asp:UpdatePanel ID="UpdTree" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                    <ContentTemplate>
                        <table>
                            <tr>
                                <td>
                                    <asp:HiddenField ID="hdnStartWidth" runat="server" />
                                    <asp:Panel ID="DvTree" runat="server" Height="600px" ScrollBars="Vertical" wp="">
                                        <uc:BudgetComponentTree ID="RCCompTree" runat="server" />
                                    </asp:Panel>
                                </td>
                                <td>
                                    <igui:WebResizingExtender ID="test" runat="server" TargetControlID="DvTree" HandleImage="~/NImages/SplitBar.gif" HandleClass="Gripper" ResizingParentType="2" MaximumHeight="600" MaximumWidth="600" OnClientResize="ResizeTree" />
                                </td>
                            </tr>
                        </table>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
            
            <td valign="top" style="width: 100%; padding-left: 5px">
                <asp:UpdatePanel ID="UpdManager" runat="server" UpdateMode="Always">
                    <ContentTemplate>
                        <rc:RCDPartManager ID="PartManager" runat="server" Width="99%" ActiveDPartID="dpShowBudgets">
                            <DPartList>
                                <rc:RCDPartASCX ID="dpShowBudgets" runat="server" Caption=" test" FileName="~/NUserControls/NPTemelSet/Budget/BudgetComponentList.ascx" />
                                <rc:RCDPartASCX ID="DPCompReg" runat="server" Caption=" test" FileName="~/NUserControls/NPTemelSet/Budget/BudgetComponentRegistration.ascx">
                                    <InnerControlPropValues>
                                        <rc:PropertyParam Name="AccountCode" Value="" />
                                    </InnerControlPropValues>
                                </rc:RCDPartASCX>
                                <rc:RCDPartASCX ID="dpUserRoleEntry" runat="server" Caption=" test" FileName="~/NUserControls/NPTemelSet/Budget/ComponentRoleEntry.ascx" />
                                <rc:RCDPartASCX ID="dpUserRoleList" runat="server" Caption=" test" FileName="~/NUserControls/NPTemelSet/Budget/ComponentRoleList.ascx" />
                                <rc:RCDPartASCX ID="DPBudgetMasInfo" runat="server" Caption=" test" FileName="~/NUserControls/NPTemelSet/Budget/BudgetSummary.ascx" />
                                <rc:RCDPartASCX ID="RCBudgetImportExcel" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/RCBudgetImportExcel.ascx" />
                                <rc:RCDPartASCX ID="RCCopyComponent" runat="server" FileName="~/NUserControls/NPTemelSet/Budget/CopyComponent.ascx" />
                            </DPartList>
                        </rc:RCDPartManager>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
        </tr>
    </table>
</asp:Content>
