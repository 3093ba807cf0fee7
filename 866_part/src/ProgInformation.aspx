<%@ Page Language="C#" AutoEventWireup="true" MasterPageFile="~/NMasterPages/Main.master" CodeFile="ProgInformation.aspx.cs"
    Inherits="NPCommon_ProgInformation" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">

    <div>
        <center>
            <div>
                <img src="../NImages/redcode_logo.gif" /></div>
                <p></p>
            <asp:DataList
                ID="OuterList"
                BorderColor="#EEEEEE"
                BorderStyle="Solid"
                BorderWidth="1px"
                CellPadding="0"
                CaptionAlign="Left"
                CellSpacing="0"
                runat="server"
                RepeatColumns="1"
                Width="60%"
                GridLines="Both"
                OnItemDataBound="OuterList_ItemDataBound"
                >

                <HeaderTemplate>
                    <asp:Label ID="OuterListHeader" Width="100%" CssClass="WebGridHeader" runat="server" Text="Program Bilgisi"></asp:Label>
                </HeaderTemplate>

                <ItemTemplate>


                    <asp:DataList
                        ID="InnerList"
                        BorderStyle="None"
                        CellPadding="3"
                        CaptionAlign="Left"
                        CellSpacing="2"
                        runat="server"
                        RepeatColumns="1"
                        Width="100%"
                        GridLines="None"
                        >
                        <HeaderTemplate>
                            <table width="100%">
                                <tr>
                                    <th colspan="2" class="WebGridHeader">
                                        <asp:Label ID="InnerListHeader" runat="server" Text="Table 1"></asp:Label>
                                    </th>
                                </tr>
                        </HeaderTemplate>

                        <ItemTemplate>
                            <tr>
                                <td align="left" width="50%">
                                    <asp:Label ID="Key" runat="server"></asp:Label>
                                </td>
                                <td align="left">
                                    <asp:Label ID="Value" runat="server"></asp:Label>
                                </td>
                            </tr>
                        </ItemTemplate>
                        <FooterTemplate>
                            </table>
                        </FooterTemplate>
                    </asp:DataList>
                </ItemTemplate>
            </asp:DataList>
        </center>
    </div>
</asp:Content>
