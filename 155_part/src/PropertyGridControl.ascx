<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PropertyGridControl.ascx.cs" Inherits="PropertyGridControl" %>
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <asp:Panel ID="Panel1" runat="server" HorizontalAlign="Center" Width="100%">
            <asp:Button ID="btnSetValues" runat="server" Text="Set Values" Style="display:none" OnClick="btnSetValues_Click" />
            <asp:Button ID="btnAlphabethical" runat="server" Visible="false" Text="Alphabethical" OnClick="btnAlphabethical_Click" />
            <asp:Button ID="btnCategorized" runat="server" Text="Categorized" Visible="false" OnClick="btnCategorized_Click" />
            <asp:Button ID="btnSetObject" runat="server" Text="SetObject" Visible="false" OnClick="btnSetObject_Click" />
          <asp:Button ID="btnCustomControl" runat="server" Text="CustomControl" Style="display:none" OnClick="btnCustomControl_Click" />
          <asp:Table ID="Table1" runat="server" Width="100%"></asp:Table>
        </asp:Panel> 
    </ContentTemplate>
</asp:UpdatePanel>


<asp:UpdatePanel ID="UpdatePanel2" runat="server" UpdateMode="Always" ChildrenAsTriggers="true">
    <ContentTemplate>
        <asp:Panel ID="Panel2" runat="server" HorizontalAlign="Center" Visible="false" BackColor="Gray" style="margin-left :5" Width="246px">
        
        <table >
            <tr>
                <td>
                <asp:Button ID="btnFieldNoOk" runat="server" Text="Değer Tamam" Width="100px" OnClick="btnFieldNoOk_Click" />
                </td>
                <td>
                <asp:Button ID="btnFieldNoCancel" runat="server" Text="Değer İptal" Width="100px" OnClick="btnFieldNoCancel_Click" /> 
                </td>
            </tr>
        </table>

            
       </asp:Panel>
     </ContentTemplate>
</asp:UpdatePanel>
