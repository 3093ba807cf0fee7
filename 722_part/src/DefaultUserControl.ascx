<%@ Control Language="C#" AutoEventWireup="true" CodeFile="DefaultUserControl.ascx.cs" Inherits="NPCommon_PageDesigner_DefaultUserControl" %>
<p>
    Use Edit mode to change User Control File Name...</p>
