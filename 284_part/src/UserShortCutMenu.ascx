<%@ Control Language="C#" AutoEventWireup="true" CodeFile="UserShortCutMenu.ascx.cs" Inherits="NUserControls_UserShortCutMenu" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebNavigator.v8.3" Namespace="Infragistics.WebUI.UltraWebNavigator" TagPrefix="ignav" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v8.3" Namespace="Infragistics.WebUI.UltraWebToolbar" TagPrefix="igtbar" %>
<asp:UpdatePanel ID="userMenuUpdatePanel" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
            <div id="UserMenuContentDiv">
                <table style="width: 100%;" border="0" cellpadding="0" cellspacing="0" align="left">
                    <tr>
                        <td>
                            <asp:Panel ID="CollapseShortcuts" runat="server" Style="padding: 2px 0px 2px 4px" CssClass="ShUserMenuHeader">
                                <rc:RCLabel ID="RcMyMenuLbl" runat="server" Text="My Menu" CssClass="ColoredLabel" />
                            </asp:Panel>
                        </td>
                    </tr>
                    <tr>
                        <td align="center" id="shortcut">
                            <ignav:UltraWebTree ID="wtMenu" runat="server" Width="280px" WebTreeTarget="ClassicTree"
                                ExpandAnimation="None" ExpandOnClick="True" Indentation="2" RenderAnchors="True" BorderWidth="0px">
                                <Levels>
                                    <ignav:Level Index="0" />
                                    <ignav:Level Index="1" />
                                    <ignav:Level Index="2" />
                                </Levels>
                                <Nodes>
                                    <ignav:Node Text="Ekran aksiyonları" Expanded="True">
                                        <Styles Cursor="Default" />
                                    </ignav:Node>
                                    <ignav:Node Text="Favorites" Expanded="True">
                                        <Styles Cursor="Default" />
                                    </ignav:Node>
                                    <ignav:Node Text="Menu items" Expanded="True">
                                        <Styles Cursor="Default" />
                                    </ignav:Node>
                                    <ignav:Node Text="Shortcuts" Expanded="True">
                                        <Styles Cursor="Default" />
                                    </ignav:Node>
                                    <ignav:Node Text="Last reports">
                                        <Styles Cursor="Default" />
                                    </ignav:Node>
                                </Nodes>
                            </ignav:UltraWebTree>
                        </td>
                    </tr>
                </table>
            </div>
          <div style="visibility:hidden !important" id="menuToolbar">
                <igtbar:UltraWebToolbar ID="wtbMenu" runat="server" TextAlign="Left" CausesValidation="False"
                    OnButtonClicked="wtbMenu_ButtonClicked">
                    <Items>
                        <igtbar:TBarButton Key="btnRefresh">
                            <DefaultStyle CssClass="UltraWebToolbarDefault" />
                            <HoverStyle Cursor="Default" CssClass="UltraWebToolbarHover" />
                            <SelectedStyle CssClass="UltraWebToolbarDefault" />
                        </igtbar:TBarButton>
                        <igtbar:TBSeparator />
                        <igtbar:TBarButton Key="btnSettings">
                            <DefaultStyle CssClass="UltraWebToolbarDefault" />
                            <HoverStyle Cursor="Default" CssClass="UltraWebToolbarHover" />
                            <SelectedStyle CssClass="UltraWebToolbarDefault" />
                        </igtbar:TBarButton>
                    </Items>
                </igtbar:UltraWebToolbar>
            </div>
    </ContentTemplate>
</asp:UpdatePanel>
