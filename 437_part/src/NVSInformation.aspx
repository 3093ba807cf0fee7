<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="NVSInformation.aspx.cs" Inherits="NPCommon_NVSInformation" Title="Untitled Page" EnableEventValidation="false" %>

<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Tree" TagPrefix="rct" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebToolbar.v8.3" Namespace="Infragistics.WebUI.UltraWebToolbar" TagPrefix="igtbar" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebNavigator.v8.3" Namespace="Infragistics.WebUI.UltraWebNavigator" TagPrefix="ignav" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <script type="text/javascript">
<%= btnUpdateNode.ClientID %>');
        if (button!=null) button.click();          
    }    
    
    function SetFieldValue (val) 
    {
        var hiddenField = document.getElementById('<%= hdnEditedNodeText.ClientID %>
    </script>
    <asp:HiddenField ID="hdnEditedNodeText" runat="server" />
    <rc:LanguageBagExtender ID="langBagExtender" runat="server" />
    <rc:RCDataSource ID="dsNVSLogonDetails" runat="server" AfterDeleteOperation="Next"
        AfterInitNavigation="First" AfterInsertOperation="Current" AfterUpdateOperation="Current"
        DeleteMethod="Navigate" PageSize="0" DMTypeName="" IUDDMTypeName="">
        <SelectParameters>
            <asp:Parameter Name="inputParams" Type="Object" />
            <asp:Parameter DefaultValue="First" Name="dnt" />
            <asp:Parameter Name="pkValues" />
            <asp:Parameter DefaultValue="1597380699" Name="WebRequestUniqueId" />
            <asp:Parameter Name="inputParams" Type="Object" />
            <asp:Parameter DefaultValue="First" Name="dnt" />
            <asp:Parameter Name="pkValues" />
            <asp:Parameter DefaultValue="-1096851123" Name="WebRequestUniqueId" />
        </SelectParameters>
    </rc:RCDataSource>
    <table>
        <tr style="width: 100%; height: 100%;">
            <td id="tdTree" runat="server" align="left" valign="top" style="border-right: 1px solid #dddddd;
                width: 20%; height: 100%;">
                <asp:UpdatePanel ID="upTree" runat="server" UpdateMode="Conditional">
                    <ContentTemplate>
                        <rcc:DGroup ID="dgTree" runat="server" Height="100%" Width="100%" Style="margin-top: 0px">
                            <InnerPanel>
                                <InnerTemplate>
                                    <table>
                                        <tr>
                                            <td>
                                                <rcc:RCToolbar ID="tlbTree" runat="server" ItemWidthDefault="16px" Height="22px"
                                                    OnButtonClicked="tlbTree_ButtonClicked">
                                                    <ClientSideEvents Click="btnClick" />
                                                    <Items>
                                                        <igtbar:TBarButton Image="~/NImages/NButtons/add_parent.gif" Key="btnAddRootNode">
                                                        </igtbar:TBarButton>
                                                        <igtbar:TBSeparator />
                                                        <igtbar:TBarButton Image="~/NImages/NButtons/add_child.gif" Key="btnAddChildNode">
                                                        </igtbar:TBarButton>
                                                        <igtbar:TBSeparator />
                                                        <igtbar:TBarButton Image="~/NImages/NButtons/refresh.gif" Key="btnUpdateNode" AutoPostBack="False">
                                                        </igtbar:TBarButton>
                                                        <igtbar:TBSeparator />
                                                        <igtbar:TBarButton Image="~/NImages/NButtons/delete.gif" Key="btnDeleteNode">
                                                        </igtbar:TBarButton>
                                                        <igtbar:TBSeparator />
                                                        <igtbar:TBarButton Image="~/NImages/NButtons/expand_view.gif" Key="btnExpandAll">
                                                        </igtbar:TBarButton>
                                                        <igtbar:TBSeparator />
                                                        <igtbar:TBarButton Image="~/NImages/NButtons/collapse_view.gif" Key="btnCollapseAll">
                                                        </igtbar:TBarButton>
                                                    </Items>
                                                </rcc:RCToolbar>
                                                <rct:RCWebTree ID="TVCompanyHierachy" runat="server" Editable="True" Width="100%"
                                                    DefaultImage="" EnableAppStyling="True" StyleSetName="Office2007Silver" StyleSetPath="~/RCResource/"
                                                    OnNodeSelectionChanged="TVCompanyHierachy_NodeSelectionChanged">
                                                    <Images>
                                                        <CollapseImage AlternateText="" DefaultAlternateText="" />
                                                        <ExpandImage AlternateText="" DefaultAlternateText="" />
                                                    </Images>
                                                    <AutoPostBackFlags NodeChanged="True" />
                                                    <ClientSideEvents AfterEndNodeEdit="TVCompanyHierachy_AfterEndNodeEdit" />
                                                    <Levels>
                                                        <ignav:Level Index="0" LevelCheckBoxes="False" />
                                                        <ignav:Level Index="1" LevelCheckBoxes="False" />
                                                    </Levels>
                                                </rct:RCWebTree>
                                            </td>
                                        </tr>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </rcc:DGroup>
                    </ContentTemplate>
                    <Triggers>
                        <asp:AsyncPostBackTrigger ControlID="btnUpdateNode" EventName="Click" />
                        <asp:AsyncPostBackTrigger ControlID="btnTreeNavigate" EventName="Command" />
                    </Triggers>
                </asp:UpdatePanel>
                <asp:Button ID="btnTreeNavigate" runat="server" Style="display: none" OnCommand="btnTreeNavigate_Command" />
                <asp:Button ID="btnUpdateNode" runat="server" Style="display: none" OnClick="btnUpdateNode_Click" />
            </td>
            <td align="left" valign="top" style="width: 80%; height: 100%;">
                <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional">
                    <ContentTemplate>
                        <rcc:DGroup ID="dgLogonDetails" runat="server" Height="100%" Width="100%">
                            <InnerPanel>
                                <InnerTemplate>
                                    <table>
                                        <tr>
                                            <td>
                                                <rc:RCLabel ID="lblCompanyName1" runat="server"></rc:RCLabel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlListItems" runat="server">
                                                    <rcc:RCImgButton ID="btnInsert" runat="server" ButtonType="Custom" CustomImageURL="~\NImages\NButtons\add.gif"
                                                        ImageHeight="14" ImageWidth="14" OnClick="btnInsert_Click">
                                                        <Alignments HorizontalAll="Center" VerticalAll="Middle" VerticalImage="Middle" TextImage="ImageLeft" />
                                                    </rcc:RCImgButton>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlInsertUpdate" runat="server">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <asp:ImageButton ID="btnBack" runat="server" ImageUrl="~/NImages/back.png" OnClick="btnBack_Click" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td align="left">
                                                                <rcc:DGroup ID="dgPackageInfo" runat="server" Description=" " Width="100%" ImageURL="~/NImages/paket_bilgileri.gif">
                                                                    <DescriptionCellStyle Width="150px" />
                                                                    <InnerPanel>
                                                                        <InnerTemplate>
                                                                            <rc:RCLabel ID="lblPackageInfo" runat="server" Text="" UIPOPKey="InternalPackType"></rc:RCLabel>
                                                                            <rce:RCComboBox ID="cbPackageInfo" runat="server" AutoPostBack="True" DataField="PACKAGETYPE"
                                                                                DataSourceID="dsInsertUpdate" Enabled="False" UIPOPKey="InternalPackType" Width="150px"
                                                                                OnSelectedIndexChanged="cbPackageInfo_SelectedIndexChanged">
                                                                                <asp:ListItem Selected="True" Value="1"></asp:ListItem>
                                                                                <asp:ListItem Value="2"></asp:ListItem>
                                                                                <asp:ListItem Value="3"></asp:ListItem>
                                                                                <asp:ListItem Value="5"></asp:ListItem>
                                                                            </rce:RCComboBox>
                                                                        </InnerTemplate>
                                                                    </InnerPanel>
                                                                </rcc:DGroup>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td align="left">
                                                                <rcc:DGroup ID="dgDbName" runat="server" Description=" " Width="100%" ImageURL="~/NImages/veritabani_ara.gif">
                                                                    <DescriptionCellStyle Width="150px" />
                                                                    <InnerPanel>
                                                                        <InnerTemplate>
                                                                            <rc:RCLabel ID="lblDbName" runat="server" Text="" UIPOPKey="DbName"></rc:RCLabel>
                                                                            <rce:RCComboBox ID="cbDatabases" runat="server" DataField="DBNAME" DataSourceID="dsInsertUpdate"
                                                                                AutoPostBack="True" UIPOPKey="DbName" Width="150px" OnSelectedIndexChanged="cbDatabases_SelectedIndexChanged">
                                                                            </rce:RCComboBox>
                                                                        </InnerTemplate>
                                                                    </InnerPanel>
                                                                </rcc:DGroup>
                                                            </td>
                                                        </tr>
                                                        <tr id="trEntity" runat="server">
                                                            <td align="left">
                                                                <rcc:DGroup ID="dgEntity" runat="server" Description=" " Width="100%" ImageURL="~/NImages/isletme_ara.gif">
                                                                    <DescriptionCellStyle Width="150px" />
                                                                    <InnerPanel>
                                                                        <InnerTemplate>
                                                                            <rc:RCLabel ID="lblEntity" runat="server" UIPOPKey="EntityValue"></rc:RCLabel>
                                                                            <rce:RCComboBox ID="cbEntities" runat="server" DataField="ENTITYVALUE" DataSourceID="dsInsertUpdate"
                                                                                AutoPostBack="True" UIPOPKey="EntityValue" Width="150px" OnSelectedIndexChanged="cbEntities_SelectedIndexChanged">
                                                                            </rce:RCComboBox>
                                                                        </InnerTemplate>
                                                                    </InnerPanel>
                                                                </rcc:DGroup>
                                                            </td>
                                                        </tr>
                                                        <tr id="trSegment" runat="server">
                                                            <td align="left">
                                                                <rcc:DGroup ID="dgSegment" runat="server" Description=" " Width="100%" ImageURL="~/NImages/segment.png">
                                                                    <DescriptionCellStyle Width="150px" />
                                                                    <InnerPanel>
                                                                        <InnerTemplate>
                                                                            <rc:RCLabel ID="lblSegment" runat="server" Text="" UIPOPKey="SegmentValue"></rc:RCLabel>
                                                                            <rce:RCComboBox ID="cbSegments" runat="server" DataField="SEGMENTVALUE" DataSourceID="dsInsertUpdate"
                                                                                AutoPostBack="True" UIPOPKey="SegmentValue" Width="150px">
                                                                            </rce:RCComboBox>
                                                                        </InnerTemplate>
                                                                    </InnerPanel>
                                                                </rcc:DGroup>
                                                            </td>
                                                        </tr>
                                                        <tr id="trUserName" runat="server" style="visibility: visible">
                                                            <td align="left">
                                                                <rcc:DGroup ID="dgUserName" runat="server" Description=" " Width="100%" ImageURL="~/NImages/user.png">
                                                                    <DescriptionCellStyle Width="150px" />
                                                                    <InnerPanel>
                                                                        <InnerTemplate>
                                                                            <rc:RCLabel ID="lblUserName" runat="server" Text="" UIPOPKey="UserName"></rc:RCLabel>
                                                                            <rce:RCTextEdit ID="txtUserName" runat="server" UIPOPKey="Username" DataField="USERNAME"
                                                                                DataSourceID="dsInsertUpdate" Width="150px">
                                                                            </rce:RCTextEdit>
                                                                        </InnerTemplate>
                                                                    </InnerPanel>
                                                                </rcc:DGroup>
                                                            </td>
                                                        </tr>
                                                        <tr id="trCheckPassword" runat="server">
                                                            <td align="left">
                                                                <rcc:DGroup ID="dgCheckPassword" runat="server" Description=" " DescriptionCellStyle-Width="150px"
                                                                    Width="100%" ImageURL="~/NImages/gecerlisifre.png">
                                                                    <DescriptionCellStyle Width="150px" />
                                                                    <InnerPanel>
                                                                        <InnerTemplate>
                                                                            <rc:RCLabel ID="lblCheckPassword" runat="server" Text="Check Password" UIPOPKey="CheckPassword"></rc:RCLabel>
                                                                            <rce:RCCheckBox ID="cbCheckPassword" runat="server" DataField="CHECKPASSWORD" DataSourceID="dsInsertUpdate"
                                                                                UIPOPKey="CheckPassword" Width="150px" />
                                                                        </InnerTemplate>
                                                                    </InnerPanel>
                                                                </rcc:DGroup>
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td align="right">
                                                                <asp:Button ID="btnOk" runat="server" Width="50px" OnClick="btnOk_Click" />
                                                                <asp:Button ID="btnCancel" runat="server" Width="50px" OnClick="btnCancel_Click" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                    <rc:RCDataSource ID="dsInsertUpdate" runat="server" AfterDeleteOperation="Next"
                                                        AfterInitNavigation="First" AfterInsertOperation="Current" AfterUpdateOperation="Current"
                                                        DeleteMethod="Navigate" PageSize="0" DMTypeName="" IUDDMTypeName="">
                                                        <SelectParameters>
                                                            <asp:Parameter Name="inputParams" Type="Object" />
                                                            <asp:Parameter DefaultValue="First" Name="dnt" />
                                                            <asp:Parameter Name="pkValues" />
                                                            <asp:Parameter DefaultValue="1749722882" Name="WebRequestUniqueId" />
                                                        </SelectParameters>
                                                    </rc:RCDataSource>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                </InnerTemplate>
                            </InnerPanel>
                        </rcc:DGroup>
                    </ContentTemplate>
                    <Triggers>
                        <asp:AsyncPostBackTrigger ControlID="btnOkNavigate" EventName="Command" />
                        <asp:AsyncPostBackTrigger ControlID="btnCancelNavigate" EventName="Command" />
                    </Triggers>
                </asp:UpdatePanel>
                <asp:Button ID="btnOkNavigate" runat="server" Style="display: none" OnCommand="btnOkNavigate_Command" />
                <asp:Button ID="btnCancelNavigate" runat="server" Style="display: none" OnCommand="btnCancelNavigate_Command" />
            </td>
        </tr>
    </table>
</asp:Content>
