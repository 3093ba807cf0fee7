<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/Customization/Quataza/B2B/MasterPages/QuatazaB2BHeader.master" AutoEventWireup="true" CodeFile="QuatazaContact.aspx.cs" Inherits="QuatazaContact" EnableSessionState="ReadOnly" %>

<asp:Content ID="AnnMain" ContentPlaceHolderID="bc" Runat="Server">
    <table width="100%">
        
        <tr>
            <td>
                <asp:Panel ID="pnlContainer" runat="server" Width="100%" Height="100%">
                    <asp:UpdatePanel ID="upAnnMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                        <ContentTemplate>
                            <br />
                            <asp:TabContainer ID="tabCont" runat="server">
                                <asp:TabPanel ID="tabPan1" HeaderText="<b>Müşteri Destek</b>" 
                                    runat="server">
                                    <ContentTemplate>

                                    </ContentTemplate>
                                </asp:TabPanel>
                                <asp:TabPanel ID="tabPan2" HeaderText="<b>Fabrika Adresleri</b>" 
                                    runat="server">
                                    <ContentTemplate>
                                        <table>
                                            <tr>
                                                <td>
                                                  
                                                </td>
                                            </tr>
                                        </table>
                                    </ContentTemplate>
                                </asp:TabPanel>
                                <asp:TabPanel ID="tabPan3" HeaderText="<b>Müşteri Hesapları</b>" 
                                    runat="server">
                                    <ContentTemplate>
                                        <table>
                                            <tr>
                                                <td>


                                          </td>
                                             </tr>
                                        </table>
                                    </ContentTemplate>
                                </asp:TabPanel>
                                <asp:TabPanel ID="tabPan4" HeaderText="<b>Pazarlama</b>" 
                                    runat="server">
                                    <ContentTemplate>
                                        
                                    </ContentTemplate>
                                </asp:TabPanel>
                            </asp:TabContainer>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                </asp:Panel>
            </td>
        </tr>
    </table>
</asp:Content>
