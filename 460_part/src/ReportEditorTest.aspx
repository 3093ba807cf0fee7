<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" EnableEventValidation="false"
    CodeFile="ReportEditorTest.aspx.cs" Inherits="NPCommon_ReportModule_ReportEditorTest"
    Title="Editor Test" %>

<%@ Register Src="../../NUserControls/NPCommon/ReportModule/ListViews.ascx" TagName="ListViews"
    TagPrefix="uc1" %>
<%@ Register Src="../../NUserControls/NPCommon/ReportModule/PropertyGridControl.ascx" TagName="PropertyGridControl"
    TagPrefix="uc2" %>
<%@ Register Assembly="Infragistics35.WebUI.WebDataInput.v8.3" Namespace="Infragistics.WebUI.WebDataInput"
    TagPrefix="igtxt" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="Server">
    <Dorlevel:RCRadioButtonList ID="rcrblSelection" AutoPostBack="true" OnSelectedIndexChanged="rcrblSelection_Changed"
            runat="server">
            <Items>
                <asp:ListItem Text="New Report" Selected="False"></asp:ListItem>
                <asp:ListItem Text="Upload NRP" Selected="False"></asp:ListItem>
            </Items>
   </Dorlevel:RCRadioButtonList>
    <asp:Panel ID="pnlNewReport" runat="server" style="display:none;">
        <uc1:ListViews ID="ucListViews" runat="server" />
        <igtxt:WebImageButton ID="RCImgButtonNext" Text="Next" ImageTextSpacing="0" CausesValidation="false"
            runat="server">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
    </asp:Panel>
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
            <ContentTemplate>
            <asp:FileUpload ID="FileUploadNRP" runat="server" style="display:none;" />
            <Dorlevel:RCImgButton ID="btnUpNRP" Text="Upload" ButtonType="NPSavePage" style="display:none;" runat="server"
                                OnClick="btnUpNRPClick" /></td>
        </ContentTemplate>
            <Triggers>
                <asp:PostBackTrigger ControlID="btnUpNRP" />
            </Triggers>
        </asp:UpdatePanel>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="Server">
    <input type="hidden" id="IsTableFirstCreated" name="IsTableFirstCreated" runat="server" />
        <input type="hidden" id="IsAsyncFirst" name="IsAsyncFirst" runat="server" />
        <div style="margin-left: 5px; width: 200px; height: 200px; overflow: auto;">
                            <Infragistics:UltraWebTree ID="UltraWebTree1" runat="server" DefaultImage="" HoverClass="" Indentation="20"
                                HiliteClass="" Width="160px" Height="450px" ImageDirectory="~/NImages/ig_common/ig_treeFminus.gif">
                                <Levels>
                                    <Infragistics:Level Index="0" />
                                    <Infragistics:Level Index="1" />
                                </Levels>
                                <Nodes>
                                    <Infragistics:Node Text="Hazır Fonksiyonlar" Expanded="True">
                                        <Nodes>
                                            <Infragistics:Node Text="Çalışma Zamanı">
                                                                           
                                            </Infragistics:Node>
                                            <Infragistics:Node Text="Sayfa Numarası">
                                                                           
                                            </Infragistics:Node>
                                        </Nodes>
                                    </Infragistics:Node>
                                    <Infragistics:Node Text="Resimler" Expanded="True">
                                        <Nodes>
                                            <Infragistics:Node Text="Şirket Logosu">
                                                                           
                                            </Infragistics:Node>
                                        </Nodes>
                                    </Infragistics:Node>
                                    <Infragistics:Node Text="Sabit Sahalar" Expanded="True">
                                        <Nodes>
                                            <Infragistics:Node Text="Rapor Başlığı">
                                                                           
                                            </Infragistics:Node>
                                            <Infragistics:Node Text="Yazı Sahası">
                                                                           
                                            </Infragistics:Node>
                                        </Nodes>
                                    </Infragistics:Node>
                                    <Infragistics:Node Text="View Adı" Expanded="True">
                                        <Nodes>
                                            <Infragistics:Node Text="ISKONTO_ORANI">
                                                                           
                                            </Infragistics:Node>
                                            <Infragistics:Node Text="CARI_ADRES">
                                                                           
                                            </Infragistics:Node>
                                        </Nodes>
                                    </Infragistics:Node>
                                </Nodes>
                            </Infragistics:UltraWebTree>
                        </div>
                        </td>
                    <td style="padding-right:280px;padding-left:25px;">
                                    
                                        <div id="ReportHeader" runat="server" style="height: 100%">
                                                        <div class="reportHeader">
                                                            Başlık</div>
                                                    </div>
                                        <div style="width: 100%; height:190px; overflow: auto;">
                                        <asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="false">
                                                <ContentTemplate>
                                                    <div id="Body" style="width: 550px; height: 190px; overflow: auto;" runat="server">
                                                        <table id="BodyTable" runat="server" border="2" bordercolor="#cccccc" style="margin-left: 5px;
                                                            margin-top: 10px">
                                                        </table>
                                                    </div>
                                                    </ContentTemplate>
                                        </asp:UpdatePanel>
                                        </div>
                                        <div id="ReportFooter" runat="server" style="height: 100%;">
                                                        <div class="reportHeader">
                                                            Alt Bilgi</div>
                                                    </div>
                                        <div id="Group" width="450px" height="80px" style="vertical-align: top;
                                        overflow: auto;" 
                                            runat="server">
                                        <Infragistics:UltraWebTree ID="UltraWebTree2"  DefaultImage="" HoverClass="" Indentation="20"
                                                runat="server" Width="450px" Height="80px" AllowDrag="True"
                                                AllowDrop="True" HiliteClass="">
                                                <ClientSideEvents Drop="UltraWebTree2_Drop" />
                                                <Levels>
                                                    <Infragistics:Level Index="0" />
                                                    <Infragistics:Level Index="1" />
                                                    <Infragistics:Level Index="2" />
                                                    <Infragistics:Level Index="3" />
                                                    <Infragistics:Level Index="4" />
                                                </Levels>
                                                <Nodes>
                                                    <Infragistics:Node Text="Değişimde Toplam" >
                                                                           
                                                    </Infragistics:Node>
                                                </Nodes>
                                            </Infragistics:UltraWebTree>
                                    </div>
                                </td>
                                <td style="width:100px;height:80px;">
                                    <div id="TrashBin" style="width:100px; height:80px; vertical-align:middle;" 
                                                runat="server">
                                        <asp:Image ImageUrl="~/NImages/ReportModule/cop.png" ID="image2" Height="48px" 
                                                    Width="48px" ImageAlign="Middle" runat="server" 
                                                    style="display:block; vertical-align:middle;text-align:center;" />
                                    </div>
                                    <div style="float:left; height: 140px;width:440px; background-color: #E2E5EC;height:440px;width:290px; overflow:scroll;">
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
        <asp:Button ID="btn1" runat="server" Style="display: none;" OnClick="btn1_click"  />
        <asp:Button ID="btn2" runat="server" Style="display: none;" OnClick="btn2_click"  />
        <igtxt:WebImageButton ID="RCImgDelete" Text="Yeni Rapor" OnClick="RCImgDelete_click" ImageTextSpacing="0"
            CausesValidation="false" runat="server">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
        <igtxt:WebImageButton ID="RCItemDelete" Text="Sil" AutoSubmit="false" ImageTextSpacing="0" CausesValidation="false"
            runat="server">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
        <igtxt:WebImageButton ID="RCUpload" Text="NRP Yükle" AutoSubmit = "true" ImageTextSpacing="0" CausesValidation="false"
            runat="server">
            <Alignments VerticalImage="Middle" />
        </igtxt:WebImageButton>
        <Dorlevel:RCCallBackHelper ID="helper1" runat="server" />
        <Dorlevel:RCCallBackHelper ID="helper2" runat="server" />
        
    </div>
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="Server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="Server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="Server">
</asp:Content>
