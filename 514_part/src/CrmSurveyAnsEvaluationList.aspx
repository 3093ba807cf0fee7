<%@ page language="C#" masterpagefile="~/NMasterPages/Filtering.master" autoeventwireup="true" inherits="NPTemelSet_CRM_Reports_CrmSurveyAnsEvaluationList, App_Web_crmsurveyansevaluationlist.aspx.8a4715d9" title="Untitled Page" enableEventValidation="false" %>

<asp:content id="Content1" contentplaceholderid="cphCustom1" runat="Server">
<contenttemplate>
    <table>
            <tr>
                <td align=left style="width: 129px">
                    <rcw:rclabel ID="lblSurveyCode" UIPOPKey="SurveyCode" runat="server"></rcw:rclabel>
                </td>
                <td align=left style="width: 166px">
                    <rcw:rctextedit ID="txtSurveyCode" UIPOPKey="SurveyCode" runat="server"></rcw:rctextedit>
                </td>
            </tr>
    </table>

</contenttemplate>
</asp:content>
