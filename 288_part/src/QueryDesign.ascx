<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QueryDesign.ascx.cs" Inherits="NUserControls_NPTemelSet_Design_Print_QueryDesign" %>
        <asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Always">
            <ContentTemplate>
                <Dorlevel:DGroup ID="DGroup2" runat="server" Visible="True" GroupCaption="Dizayn Sorgulama Ekranı" 
                    DescriptionCellStyle-Width="200px" Description="Seçilen 'Evrak tipini' ve 'Modül Dizaynları' bölümünden atanmış 'Varsayılan Dizayn' ı gösterir." >

                        <Dorlevel:ContainerPanel ID="ContainerPanel3" runat="server">
                         <InnerTemplate>
                            <table>
                                <tr>
                                    <td colspan ="2">
                                        <Dorlevel:RCLabel UIPOPKey="DesignType" ID="lblConstraint" runat="server" />
                                    </td>
                                    <td colspan ="2">
                                        <Dorlevel:RCTextEdit UIPOPKey="DesignType" ID="rcteDocType" runat="server" ReadOnly="true" />
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan ="2">
                                        <Dorlevel:RCLabel ID="RCLabel1" runat="server" Text="Varsayılan Dizayn" />
                                    </td>
                                    <td colspan ="2">
                                        <Dorlevel:RCTextEdit UIPOPKey="SelectedDesign" ID="rcteSelectedDesign" runat="server"
                                         Width="200px" />
                                    </td>
                                </tr>
                                <tr><td style ="width:120px"></td><td></td><td></td><td></td></tr>
                                
                                <tr>
                                    <td colspan ="2">
                                        <Dorlevel:RCLabel ID="RCLabel3" runat="server" Text="Yazıcı Listesi" />
                                    </td>
                                    <td colspan ="2">
                                        <Dorlevel:RCComboBox ID="rccbPrinterCode" runat="server"  >
                                         </Dorlevel:RCComboBox>
                                     
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan ="2">
                                        <Dorlevel:RCLabel ID="RCLabel4" runat="server" Text="Baskı Önizleme" />
                                    </td>
                                    <td colspan ="2">
                                        <Dorlevel:RCCheckBox ID="cbPrintPreview" runat="server" Enabled="false"  />
                                    </td>
                                </tr>
                            </table>
                         </InnerTemplate>
                    </Dorlevel:ContainerPanel>
                </Dorlevel:DGroup>

                

                <Dorlevel:DGroup ID="DGroup1" runat="server" Visible="True" GroupCaption="Belge Tipinde Dizaynlar" 
                    DescriptionCellStyle-Width="200px" Description="Belgeye Tipinde Tasarlanmış dizaynların listesi. Varsayılan dizaynınız yoksa ya da Seçili belgenizi farklı bir dizayn ile basmak isterseniz, bu kısımdan yeni dizaynınızı seçmelisiniz." >

                        <Dorlevel:ContainerPanel ID="ContainerPanel1" runat="server">
                         <InnerTemplate>
                            <table>
                                <tr>
                                    <td colspan ="4">
                                        <Dorlevel:RCRadioButtonList ID="RCRadioButtonList1" runat="server" 
                                            RepeatColumns="4" >
                                        </Dorlevel:RCRadioButtonList>
                                    </td>
                                </tr>
                                <tr>
                                        <td colspan = "2">
                                            <Dorlevel:RCImgButton ID="RCIBCancel" runat="server" ButtonType="Cancel" />
                                        </td>
                                        <td colspan = "2" style ="width:120px">
                                            <Dorlevel:RCImgButton ID="RCIBOK" runat="server" ButtonType="Ok" />
                                        </td>
                                    </tr>
                            </table>
                         </InnerTemplate>
                    </Dorlevel:ContainerPanel>
                </Dorlevel:DGroup>
   </ContentTemplate>
    </asp:UpdatePanel>
