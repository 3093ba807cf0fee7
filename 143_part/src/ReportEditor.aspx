<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="ReportEditor.aspx.cs" Inherits="NPCommon_ReportModule_ReportEditor" Title="Serbest Rapor" EnableEventValidation="false" %>

<%@ Register Src="~/NUserControls/NPCommon/ReportModule/ListViews.ascx" TagName="ListViews" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPCommon/ReportModule/PropertyGridControl.ascx" TagName="PropertyGridControl" TagPrefix="uc2" %>
<%@ Register Assembly="Infragistics35.WebUI.WebDataInput.v8.3" Namespace="Infragistics.WebUI.WebDataInput" TagPrefix="igtxt" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebNavigator.v8.3" Namespace="Infragistics.WebUI.UltraWebNavigator" TagPrefix="ignav" %>

<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table>
        <tr>
            <td>
                <rc:RCRadioButtonList ID="rcrblSelection" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rcrblSelection_Changed">
                    <asp:ListItem Text="[Yeni Rapor]" Selected="True"></asp:ListItem>
                    <asp:ListItem Text="[NRP Yükle]" Selected="False"></asp:ListItem>
                </rc:RCRadioButtonList>
            </td>
            <td id="tdWarn" runat="server" visible="false">
                <table>
                    <tr>
                        <td style="color: Red">
                            *
                        </td>
                        <td>
                            <rc:RCLabel ID="rclbConfirm" runat="server" Style="color: Red"></rc:RCLabel>
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    <asp:Panel ID="pnlNewReport" runat="server" style="display: none; margin-top: 10px;">
        <uc1:ListViews ID="ucListViews" runat="server" />
        <igtxt:WebImageButton ID="wibtnNext" runat="server" Text="[Sonraki]" ImageTextSpacing="0" CausesValidation="false">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
    </asp:Panel>
    <asp:Panel ID="pnlContReport" runat="server" style="display: none; margin-top: 10px;">
        <igtxt:WebImageButton ID="wibtnCont" runat="server" Text="[Sonraki]" ImageTextSpacing="0" CausesValidation="false">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
    </asp:Panel>
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
        <ContentTemplate>
            <asp:FileUpload ID="FileUploadNRP" runat="server" style="display:none; width:500px;margin-top:10px;" />
            <rc:RCImgButton ID="rcinUpNRP" runat="server" style="display:none;" Text="[Yükle]" ButtonType="Upload" OnClick="rcinUpNRPClick" />
        </ContentTemplate>
        <Triggers>
            <asp:PostBackTrigger ControlID="rcinUpNRP" />
        </Triggers>
    </asp:UpdatePanel>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
        <input type="hidden" id="IsTableFirstCreated" name="IsTableFirstCreated" runat="server" />
        <input type="hidden" id="IsAsyncFirst" name="IsAsyncFirst" runat="server" />
                                    <ignav:UltraWebTree ID="UltraWebTree1" runat="server" DefaultImage="" HoverClass=""
                                        Indentation="20" HiliteClass="" Width="150px" Height="395px" ImageDirectory="~/NImages/ig_common/ig_treeFminus.gif">
                                        <Levels>
                                            <ignav:Level Index="0" />
                                            <ignav:Level Index="1" />
                                        </Levels>
                                        <Nodes>
                                            <ignav:Node Text="[Hazır Fonksiyonlar]" Expanded="true">
                                                <Nodes>
                                                    <ignav:Node Text="[Çalışma Zamanı]" />
                                                    <ignav:Node Text="[Sayfa Numarası]" />
                                                    <ignav:Node Text="[Şirket Adı]" />
                                                </Nodes>
                                            </ignav:Node>
                                            <ignav:Node Text="[Resimler]" Expanded="true">
                                                <Nodes>
                                                    <ignav:Node Text="[Şirket Logosu]" />
                                                </Nodes>
                                            </ignav:Node>
                                            <ignav:Node Text="[Sabit Sahalar]" Expanded="true">
                                                <Nodes>
                                                    <ignav:Node Text="[Rapor Başlığı]" />
                                                </Nodes>
                                            </ignav:Node>
                                            <ignav:Node Text="[View Adı]" Expanded="true" />
                                        </Nodes>
                                    </ignav:UltraWebTree>
                                                    <div id="ReportHeader" runat="server" style="height: 100%;">
                                                        <div class="reportHeader">
                                                            <asp:Label ID="lblHeader" runat="server" Text="[Başlık]"></asp:Label>
                                                        </div>
                                                    </div>
                                                        <asp:Label ID="lblBody" runat="server" Text="[Gövde]"></asp:Label>
                                                    </div>
                                                    <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="false">
                                                        <ContentTemplate>
                                                            <div id="Body" runat="server" style="width: 550px; height: 140px; overflow: auto;">
                                                                <rc:RCLabel ID="rclbExpl" runat="server" Style="margin-left: 5px;" Text="[Raporda görüntülenmesini istediğiniz sahaları buraya sürükleyiniz.]"></rc:RCLabel>
                                                                <table id="BodyTable" runat="server" border="2" bordercolor="#cccccc" style="margin-left: 5px;
                                                                    margin-top: 10px">
                                                                </table>
                                                            </div>
                                                        </ContentTemplate>
                                                    </asp:UpdatePanel>
                                                    <div id="ReportFooter" runat="server" style="height: 100%;">
                                                        <div class="reportHeader">
                                                            <asp:Label ID="lblFooter" runat="server" Text="[Alt Bilgi]"></asp:Label>
                                                        </div>
                                                    </div>
                                    <div id="Group" runat="server" width="450px" height="75px" style="vertical-align: top;
                                        overflow: auto;">
                                        <ignav:UltraWebTree ID="UltraWebTree2" runat="server" DefaultImage="" HoverClass=""
                                            Indentation="20" Width="440px" Height="70px" AllowDrag="true" AllowDrop="true"
                                            HiliteClass="">
                                            <ClientSideEvents Drop="UltraWebTree2_Drop" />
                                            <Levels>
                                                <ignav:Level Index="0" />
                                                <ignav:Level Index="1" />
                                                <ignav:Level Index="2" />
                                                <ignav:Level Index="3" />
                                                <ignav:Level Index="4" />
                                            </Levels>
                                            <Nodes>
                                                <ignav:Node Text="[Değişimde Toplam]" />
                                            </Nodes>
                                        </ignav:UltraWebTree>
                                    </div>
                                </td>
                                <td style="width: 100px; height: 75px;">
                                    <div id="TrashBin" runat="server" title="[Silmek istediğiniz bir nesneyi buraya sürükleyiniz.]"
                                        style="width: 100px; height: 75px; vertical-align: middle;">
                                        <asp:Image ID="image2" runat="server" ImageUrl="~/NImages/ReportModule/cop.png" />
                                    </div>
                                            <asp:Label ID="lblProperties" runat="server" Text="[Saha Özellikleri]"></asp:Label>
                                        </div>
                                        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
                                            <ContentTemplate>
                                                <uc2:PropertyGridControl ID="pGrid" runat="server" />
                                            </ContentTemplate>
                                        </asp:UpdatePanel>
                                    </div>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
        </div>
        <input type="hidden" id="pGridParam" runat="server" />
        <input type="hidden" id="viewName" runat="server" />
        <asp:Image ID="image1"></asp:Image>
        <asp:Button ID="btn1" runat="server" Style="display: none;" OnClick="btn1_click" />
        <asp:Button ID="btn2" runat="server" Style="display: none;" OnClick="btn2_click" />
        <igtxt:WebImageButton ID="wibDel" runat="server" Text="[Yeni Rapor]" ImageTextSpacing="0"
            CausesValidation="false" OnClick="wibDel_click">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
        <igtxt:WebImageButton ID="wibItemDel" runat="server" Text="[Sil]" AutoSubmit="false"
            ImageTextSpacing="0" CausesValidation="false">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
        <igtxt:WebImageButton ID="wibNewDesign" runat="server" Text="[Tasarımı Temizle]" ImageTextSpacing="0"
            CausesValidation="false" OnClick="wibNewDesign_click">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
        <rc:RCCallBackHelper ID="rccbh" runat="server" />
    </div>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
