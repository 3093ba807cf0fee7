<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master" EnableEventValidation="false" CodeBehind="RCLookUp.aspx.cs" Inherits="RCLookUp" %>

<asp:Content ID="Content1" ContentPlaceHolderID="hch" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="hcc" runat="server">
    <div style="overflow: hidden">
        <form id="form1" runat="server" class="noBodyClass">
        <div class="LookUp">
        </div>
        </form>
    </div>
</asp:Content>
