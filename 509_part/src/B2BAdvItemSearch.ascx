<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BAdvItemSearch.ascx.cs" Inherits="B2BAdvItemSearch" %>
<%@ Register Src="~/NUserControls/NPCommon/SearchEditor.ascx" TagName="SearchEditor" TagPrefix="uc1" %>
<style type="text/css">
    /* Override Custom.css - customPCss class */
    .customPCss
    {
        width: 100%;
        height: 100%;
    }
</style>
<table>
    <tr>
        <td>
            <uc1:SearchEditor ID="SrcEditor" runat="server" Caption="Stok Arama" UseDefaultButton="false" />
        </td>
    </tr>
    <tr>
    <td style="text-align: right;">
      <table>
         <tr>
            <td>
                <asp:Button ID="btnApplyFilter" runat="server" Text="Ara" ToolTip="Ctrl+A" OnClick="btnApplyFilter_Click" />
            </td>
            <td>
                <asp:Button ID="btnResetFilter" runat="server" Text="Temizle" ToolTip="Ctrl+C" OnClick="btnResetFilter_Click" />
            </td>
          </tr>
      </table>
    </td>
  </tr>
</table>
