<%@ Page Language="C#" Debug="true" MasterPageFile="~/NMasterPages/Filtering.master" CodeFile="CrmSalesActBatchAsgn.aspx.cs" Inherits="NPTemelSet_CRM_CrmSalesActBatch" Title="Untitled Page" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
                   
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <contenttemplate>
        <table style="width: 555px">
            
              <tr>
                <td align="left">
                <rc:RCLabel ID="RCActNamelbl" runat="server" Text="Aktivite Adı" UIPOPKey="ActName"></rc:RCLabel>
                </td>
                 <td align="left">
                <rce:RCTextEdit ID="RCTxtActName" runat="server" UIPOPKey="ActName"></rce:RCTextEdit>
                </td>
              </tr>
              
             <tr>
                <td align="left">
                <rc:RCLabel ID="RCUsrCodelbl" runat="server" Text="Aktivite Yapan" UIPOPKey="ActUser"></rc:RCLabel>
                </td>
                 <td align="left">
                <rce:RCTextEdit ID="RCTxtUserCode" runat="server" UIPOPKey="ActUser"></rce:RCTextEdit>
                </td>
             </tr>
             
             <tr>
               <td align="left">
                <rc:RCLabel ID="RCRecDatelbl" runat="server" Text="Kayıt Tarihi" UIPOPKey="RecordDate"></rc:RCLabel>
                </td>
                <td align="left">
                <rce:RCDateTimeEdit ID="RCRecDate" runat="server" UIPOPKey="RecordDate"></rce:RCDateTimeEdit>
                </td>
             </tr>
              <tr>
               <td align="left">
                <rc:RCLabel ID="RCActDatelbl" runat="server" Text="Aktivite Tarihi" UIPOPKey="ActDate"></rc:RCLabel>
                </td>
                <td align="left">
                <rce:RCDateTimeEdit ID="RCActDate" runat="server" UIPOPKey="ActDate"></rce:RCDateTimeEdit>
                </td>
             </tr>
              <tr>
                <td align="left">
                <rc:RCLabel ID="RCActTypelbl" runat="server" Text="Aktivite Tipi" UIPOPKey="ActType"></rc:RCLabel>
                </td>
                 <td align="left">
                <rce:RCComboBox ID="RCAckType" runat="server" UIPOPKey="ActType">
                    <asp:ListItem Selected="True" Value="1" Text="Teklif Verildi"></asp:ListItem>
                    <asp:ListItem Value="2" Text="Sipariş formu Yollandı"></asp:ListItem>
                </rce:RCComboBox>
                </td>
             </tr>
             
               <tr>
                <td align="left">
                <rc:RCLabel ID="RCActCondlbl" runat="server" Text="Aktivite Durumu" UIPOPKey="ActCondition"></rc:RCLabel>
                </td>
                 <td align="left">
                <rce:RCComboBox ID="RCActCond" runat="server" UIPOPKey="ActCondition">
                    <asp:ListItem Selected="True" Value="A" Text="Open"></asp:ListItem>
                    <asp:ListItem Value="K" Text="Closed"></asp:ListItem>
                </rce:RCComboBox>
                </td>
               </tr>
             
               <tr>
                <td align="left">
                <rc:RCLabel ID="RCActDeflbl" runat="server" Text="Açıklama" UIPOPKey="ActDef"></rc:RCLabel>
                </td>
                 <td align="left">
                <rce:RCTextEdit ID="RCActDef" runat="server" UIPOPKey="ActDef"></rce:RCTextEdit>
                </td>
               </tr>
             
        
         
            <tr>
              <td align="left">
                <rc:RCLabel ID="RCRCChbIsHiddenlbl" runat="server" UIPOPKey="IsHidden"></rc:RCLabel>
                </td>    
                <td align="left">
                <rce:RCCheckBox ID="RCChbIsHidden" runat="server"></rce:RCCheckBox>
               </td>
                 
            </tr>
            <tr>
                <td align="left">
                <rc:RCLabel ID="RCActEditlbl" runat="server" Text="Kayıt Düzeltme Tipi" UIPOPKey="ActEditType"></rc:RCLabel>
                </td>
                 <td align="left">
                <rce:RCComboBox ID="RCActEdit" runat="server" UIPOPKey="ActEditType">
                    <asp:ListItem Selected="True" Value="W" Text="Read-Write"></asp:ListItem>
                    <asp:ListItem Value="R" Text="Read"></asp:ListItem>
                </rce:RCComboBox>
                </td>
            </tr>     
             </table>
 </contenttemplate>
</asp:Content>


      

<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
    <contenttemplate>

       <table>
             <tr>
                <td align="left">
                    <rc:RCLabel ID="rclCustomerIDs" runat="server" UIPOPKey="CustomerIDs" Text="User Interval"></rc:RCLabel>
                </td>
                <td align="left" colspan="2">
                  <asp:UpdatePanel ID="upCustomerIds" runat="server">
                  <ContentTemplate>
                    <rce:RCCheckBoxListExt Width="100%" ID="clbCustomerIDs" runat="server" UIPOPKey="CustomerIDs" RepeatColumns="3"></rce:RCCheckBoxListExt>
                    <br />

                  </ContentTemplate>
                  </asp:UpdatePanel>
                </td>
            </tr>           
       </table>
    </contenttemplate>

</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
