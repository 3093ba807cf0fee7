<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CRMNextIncrementalValue.ascx.cs" Inherits="NUserControls_NPTemelSet_CRMNextIncrementalValue" %>
<asp:ImageButton ID="ImgNextValue" runat="server" ImageUrl="~/NImages/NButtons/getSequential.gif" CausesValidation="false" OnClick="ImgNextValue_Click" />
