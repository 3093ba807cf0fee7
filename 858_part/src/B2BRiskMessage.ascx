<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BRiskMessage.ascx.cs" Inherits="Customization_B2B_B2BRiskMessage" %>
   <div class="riskmessage box-offset4">
    <div class="box-body">
     <h4 id="h4RM" runat="server"></h4>
    </div>
   </div>
