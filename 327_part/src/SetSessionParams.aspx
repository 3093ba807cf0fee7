<%@ page language="C#" masterpagefile="~/NMasterPages/Header.master" autoeventwireup="true" codefile="SetSessionParams.aspx.cs" inherits="NPCommon_SetSessionParams" enableEventValidation="false" %>

<asp:Content ID="hch" runat="server" ContentPlaceHolderID="cphHeader">

    <title>Untitled Page</title>
    
</asp:Content>
<asp:Content ID="hcc" runat="server" contentplaceholderid="cphContainer">
    
    <!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
    <Dorlevel:LanguageBagExtender runat="server" ID="langBagExt"/>
    
    <form id="form1" runat="server">
    <div>
        
    </div>
    </form>
    
</asp:Content>
