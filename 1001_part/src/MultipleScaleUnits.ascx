<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MultipleScaleUnits.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_MultipleScaleUnits" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rc" %>
<asp:HiddenField ID="hfItemCode" runat="server" />

<asp:DataList ID="ItemMultipleScaleUnits" runat="server" OnItemCommand="OnItemCommand">
    <HeaderTemplate>
        <table cellpadding="3px" cellspacing="0" width="100%">
            <tr class="DataList">
                <th style="width: 16px">
                    <asp:ImageButton ID="imgbtnAdd" runat="server" ImageUrl="~/NImages/NButtons/add.gif" CommandName="AddRow" CommandArgument="-1" />
                </th>
                <th style="width: 70px">
                    <%# LangResScaleUnit %>
                </th>
                <th style="width: 150px">
                    <%# LangResDescription %>
                </th>
                <th style="width: 60px">
                    <%# LangResNumerator %>
                </th>
                <th style="width: 60px">
                    <%# LangResDenimator %>
                </th>
                <th style="width: 60px">
                    <%# LangResNetWeight %>
                </th>
                <th style="width: 60px">
                    <%# LangResGrossWeight %>
                </th>
                <th style="width: 60px">
                    <%# LangResWidth %>
                </th>
                <th style="width: 60px">
                    <%# LangResLength %>
                </th>
                <th style="width: 60px">
                    <%# LangResHeigth %>
                </th>
                <th style="width: 16px">
                    &nbsp;
                </th>
                <th style="width: 16px">
                    &nbsp;
                </th>
            </tr>
    </HeaderTemplate>
    <ItemTemplate>
        <tr class="DataListItem">
            <td>
                <%# ItemMultipleScaleUnits.Items.Count + 1 %>
            </td>
            <td>
                <rc:RCTextEdit Style="display: none" ID="rcteScaleUnitID" runat="server" Value='<%# ((System.Data.DataRow)Container.DataItem)["INCKEYNO"] %>' />
                <rc:RCTextEdit ID="teScaleUnit" runat="server" Style="width: 30px" ToolTip='<%# LangResScaleUnit %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["OLCUBIRIMI"] %>' />
            </td>
            <td>
                <rc:RCTextEdit ID="teDescription" runat="server" Style="width: 140px" ToolTip='<%# LangResDescription %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["ACIKLAMA"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneNumerator" runat="server" Style="width: 50px" ToolTip='<%# LangResNumerator %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["PAY"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneDenimator" runat="server" Style="width: 50px" ToolTip='<%# LangResDenimator %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["PAYDA"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneNetWeight" runat="server" Style="width: 50px" ToolTip='<%# LangResNetWeight %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["NETAGIRLIK"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneGrossWeight" runat="server" Style="width: 50px" ToolTip='<%# LangResGrossWeight %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["BRUTAGIRLIK"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneWidth" runat="server" Style="width: 50px" ToolTip='<%# LangResWidth %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["EN"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneLength" runat="server" Style="width: 50px" ToolTip='<%# LangResLength %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["BOY"] %>' />
            </td>
            <td>
                <rc:RCNumericEdit ID="rcneHeigth" runat="server" Style="width: 50px" ToolTip='<%# LangResHeigth %>' Value='<%# ((System.Data.DataRow)Container.DataItem)["YUKSEKLIK"] %>' />
            </td>
            <td align="center">
                <asp:ImageButton ID="imgbtnAdd" runat="server" ImageUrl="~/NImages/NButtons/add.gif" CommandName="AddRow" CommandArgument='<%# ItemMultipleScaleUnits.Items.Count + 1 %>' />
            </td>
            <td align="center">
                <asp:ImageButton ID="imgbtnDelete" runat="server" ImageUrl="~/NImages/NButtons/minus_16x16.gif" CommandName="DeleteRow" CommandArgument='<%# ItemMultipleScaleUnits.Items.Count + 1 %>' />
            </td>
        </tr>
    </ItemTemplate>
    <FooterTemplate>
        </table>
    </FooterTemplate>
</asp:DataList>
