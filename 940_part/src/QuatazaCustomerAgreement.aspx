<%@ Page Language="C#" AutoEventWireup="true" CodeFile="QuatazaCustomerAgreement.aspx.cs" Inherits="QuatazaCustomerAgreement" EnableEventValidation="false" EnableSessionState="ReadOnly" %>

<html>
    <head runat="server"><title></title></head>
    <body>
       <form id="formH" runat="server">
            <div id="d" runat="server"></div>
        </form> 
    </body>
</html>
