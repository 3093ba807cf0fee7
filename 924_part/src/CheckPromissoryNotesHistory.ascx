<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CheckPromissoryNotesHistory.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CheckPromissoryNotesHistory" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="nw" %>
<nw:LanguageBagExtender ID="LangBag" runat="server" />
<div style="padding: 5px;">
    <asp:DataList ID="CPNHistory" runat="server" Width="100%">
        <HeaderTemplate>
            <table cellpadding="5px" cellspacing="0" width="100%">
                <tr class="DataList">
                    <th>
                        <%# LRTextOperationDate %>
                    </th>
                    <th style='<%# RecievedSlipNoVisible ? "display:block" : "display:none" %>'>
                        <%# LRTextReceivedSlipNo %>
                    </th>
                    <th>
                        <%# LRTextIssuedSlipNo %>
                    </th>
                    <th>
                        <%# LRTextIssuedTo %>
                    </th>
                    <th>
                        <%# LRTextPlace %>
                    </th>
                    <th>
                        <%# LRTextStatus %>
                    </th>
                    <th>
                        <%# LRTextManualRecord %>
                    </th>
                    <th>
                        <%# LRTextOperation %>
                    </th>
                </tr>
        </HeaderTemplate>
        <ItemTemplate>
            <tr class="DataListItem">
                <td>
                    &nbsp;<%# ((DateTime)((System.Data.DataRowView)Container.DataItem).Row["TARIH"]).ToShortDateString() %>
                </td>
                <td style='<%# RecievedSlipNoVisible ? "display:block" : "display:none" %>'>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["SC_ALB_NO"] %>
                </td>
                <td>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["SC_VERB_NO"] %>
                </td>
                <td>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["KOD"] %>
                </td>
                <td>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["PLACEDESCRIPTION"] %>
                </td>
                <td>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["STATUSDESCRIPTION"] %>
                </td>
                <td>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["MANUALRECORDDESCRIPTION"] %>
                </td>
                <td>
                    &nbsp;<%# ((System.Data.DataRowView)Container.DataItem).Row["OPERATIONDESCRIPTION"] %>
                </td>
            </tr>
        </ItemTemplate>
        <FooterTemplate>
            </table>
        </FooterTemplate>
    </asp:DataList>
</div>
