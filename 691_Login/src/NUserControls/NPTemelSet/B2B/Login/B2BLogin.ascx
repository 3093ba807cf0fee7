<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BLogin.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLogin" %>

<div class="loginCtrlContainer">
    <div class="loginContainer">
          <div class="Kapsa-Login">
            <asp:TextBox ID="txtUserName" runat="server" placeholder="<%$ Resources: Messages, xUserName %>" CssClass="textusernamepassword"  ></asp:TextBox>
                <asp:Label ImmediatePlacement="true" ErrorMessage="*" ToolTip="<%$ Resources: Messages, xUserNameRequiredToolTip %>" ID="rfvUserName" ControlToValidate="txtUserName" align="right" runat="server" CssClass="rflValidator" Display="Dynamic">
            </asp:Label>
            <asp:TextBox 
                ID="txtPassword" runat="server" TextMode="Password"
                placeholder="<%$ Resources: Messages, xPassword %>" 
                CssClass="textusernamepassword"  ></asp:TextBox>
           
           <asp:Label ErrorMessage="*" ToolTip="<%$ Resources: Messages, xPasswordRequireToolTip %>" ID="rfvPassword" ControlToValidate="txtPassword" align="right" CssClass="rflValidator"  Display="Dynamic" runat="server">
            </asp:Label>
        <div class="divLoginButtonContainer">
          <div align="center" class="imagecontainer">
        
            <asp:LinkButton CssClass="linkbuttonicerik" ID="btnLogin" runat="server" 
            Text="<%$ Resources: Messages, xLogin %>" OnClick="btnLogin_Click" 
            ></asp:LinkButton>
            
        <UL class="icons" >
            <LI>
            <LI>
            <LI>
            <LI>
            <LI>
            <LI>
            <LI>
            <LI>
            <LI>
            <LI>
        </UL>
      
        </div>
        </div>
        </div>
        
       
    </div>
  </div>
