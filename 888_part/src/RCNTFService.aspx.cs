/*
 * Manually exercises the notification service from one page, with one click handler per service
 * operation. Each handler opens its own factory in a using block, builds a request from TextBox1,
 * TXTStatus or the two calendars, and calls the channel with LogonDetail. On a status other than
 * ntopOK the service's error text goes to ErrLabel; otherwise any results are written to ListBox1.
 * Handlers share only the page controls, so they can be clicked in any order.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.ServiceModel;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.EMail;
using Dorlevel.Proxy.NTF;
using System.Timers;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

[BWFModule(11)]
[BWFCommonProgram]
public partial class RCNTFServicePage : RCBusinessPage
{
    /// <summary>
    /// Returns the fixed TEMELSET package type for every request.
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // The factory is disposed when the using block ends, so every click works on a fresh
        // channel and none is reused between clicks.
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            var msgTypes = new RCMsgTypes();
            msgTypes.Add(RCMsgType.rcmtHTML);

            // Both text arguments are the same string, and msgTypes holds only rcmtHTML.
            var msg = new NtfMessage("Deneme", "Deneme", msgTypes);
            int[] ids; string errMsg;

            // Sends to the single id 2 given in the inline short array.
            var retVal = svc.SendMessage(LogonDetail, msg, new short[] { 2 }, out ids, out errMsg);
            // Any status other than ntopOK shows the service's error text, including
            // partial success.
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            MessageDataList msgs; string errMsg;

            var filter = new NTFFilter();        
            // IDs are added only when RCCoreLib.Assigned accepts the text; otherwise an empty
            // filter is sent. For example, "3,7" becomes [3, 7], while "3,a" throws
            // FormatException before the service is called.
            if (RCCoreLib.Assigned(TextBox1.Text))        
                filter.MsgIDs.AddRange(TextBox1.Text.Split(',').Select(p => Convert.ToInt32(p)).ToArray());        

            var retVal = svc.GetMessages(LogonDetail, filter, out msgs, out errMsg);
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
            else
            {
                // The list is cleared only on success, so a failed call leaves earlier rows
                // visible beside the error text.
                ListBox1.Items.Clear();

                foreach (var msg in msgs)
                    ListBox1.Items.Add(msg.MsgID.ToString() + " - " + msg.MsgTitle + " - " + msg.MsgBody);
            }       
        }
    }

    protected void Button3_Click(object sender, EventArgs e)
    {
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            RCMsgStatus? status = null; string errMsg;
            // int.Parse needs exactly one integer, so "3,7" throws before the call; on success, a
            // status with no value prints as an empty string.
            var retVal = svc.GetStatus(LogonDetail, int.Parse(TextBox1.Text), out status, out errMsg);
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
            else
            {
                ListBox1.Items.Clear();
                ListBox1.Items.Add(TextBox1.Text + " - " + status.ToString());
            }       
        }
    }

    protected void Button4_Click(object sender, EventArgs e)
    {
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            MessageStatusList result;
            string errMsg;

            // Trimming commas first makes "3,7," yield [3, 7] instead of an empty last item, which
            // Convert.ToInt32 would reject; an inner ",," still throws.
            var ids = TextBox1.Text.Trim( new char[]{','} ).Split( new char[]{','} ).Select( val => Convert.ToInt32( val ) ).ToArray();

            var retVal = svc.GetStatusList(LogonDetail, ids, out result, out errMsg);
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
            else
            {
                // Keys are walked through the non-generic enumerator, and each key is converted
                // back to int to index the result. A key 3 gives a row such as "3 - " followed by
                // its status.
                var enumerator = ((IEnumerable)result.Keys).GetEnumerator();
                enumerator.Reset();

                ListBox1.Items.Clear();

                while (enumerator.MoveNext())
                {
                    ListBox1.Items.Add(enumerator.Current.ToString() + " - " + result[Convert.ToInt32(enumerator.Current)].ToString());
                }
            }        
        }
    }

    protected void Button5_Click(object sender, EventArgs e)
    {
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            var filter = new NTFFilter();
            string errMsg;

            // Parses the IDs the same way as Button4_Click; messages matching these IDs are the
            // ones deleted.
            var ids = TextBox1.Text.Trim( new char[]{','} ).Split( new char[]{','} ).Select( val => Convert.ToInt32( val ) ).ToArray();
            filter.MsgIDs.AddRange(ids);

            var retVal = svc.DeleteMessages(LogonDetail, filter, out errMsg);
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
        }
    }

    protected void Button6_Click(object sender, EventArgs e)
    {
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            var filter = new NTFFilter();
            string errMsg;

            var ids = TextBox1.Text.Trim(new char[] { ',' }).Split(new char[] { ',' }).Select(val => Convert.ToInt32(val)).ToArray();
            filter.MsgIDs.AddRange(ids);

            // TXTStatus must hold a value from 0 to 255 to pass Convert.ToByte, and the byte is
            // then cast straight to RCMsgStatus.
            var retVal = svc.SetStatus(LogonDetail, filter, (RCMsgStatus)Convert.ToByte(TXTStatus.Text), out errMsg);
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
        }
    }

    protected void Button7_Click(object sender, EventArgs e)
    {
        using (var factory = RCNTFServiceFactory.NewFactory())
        {
            var svc = factory.Channel;

            MessageDataList msgs; string errMsg;

            var filter = new NTFFilter();
            // Calendar1's date is added before Calendar2's; a calendar with no selected day
            // contributes DateTime.MinValue.
            filter.SentDateTimes.Add(Calendar1.SelectedDate);
            filter.SentDateTimes.Add(Calendar2.SelectedDate);

            var retVal = svc.GetMessages(LogonDetail, filter, out msgs, out errMsg);
            if (retVal != RCNtfOprStatus.ntopOK)
                ErrLabel.Text = errMsg;
            else
            {
                ListBox1.Items.Clear();

                foreach (var msg in msgs)
                    ListBox1.Items.Add(msg.MsgID.ToString() + " - " + msg.MsgTitle + " - " + msg.MsgBody);
            }                
        }
    }

    private byte[] StreamFile(string filename)
    {
        // Sizes the buffer to the file length and reads it in one call; a missing file or denied
        // access throws to the caller.
        System.IO.FileStream fs = new System.IO.FileStream( filename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
     
        byte[] ImageData = new byte[fs.Length];
        fs.Read(ImageData, 0, System.Convert.ToInt32(fs.Length));
        fs.Close();

        return ImageData;
    }

    protected void BtnSendMailSync8_Click(object sender, EventArgs e)
    {
        // Here the factory itself is named svc, and the channel is taken from it just before
        // sending.
        using (var svc = RCNTFServiceFactory.NewFactory())
        {
            string sFile = @"C:\Users\testuser\Pictures\sample_logo.gif";
            string sTitle = "sample_logo.gif";
            RCAttachment attach = new RCAttachment(sTitle, "image/gif", this.StreamFile(sFile));
            RCMailAddress address = new RCMailAddress("test.user@company.example", "deneme");
            RCMailMessage emailMSG = new RCMailMessage();

            // The address variable is reassigned after this Add, so the second recipient is also
            // the one used as From.
            emailMSG.To.Add(address);
            address = new RCMailAddress("test.user2@mail.example", "deneme");
            emailMSG.To.Add(address);


            emailMSG.Attach.Add(attach);
            emailMSG.From = address;
            emailMSG.Subject = "deneme2";
            emailMSG.Body = "deneme2";

            INTFService ntf = svc.Channel;
            // The result of SendEmailBySync is not checked, so this handler never writes to
            // ErrLabel.
            ntf.SendEmailBySync(LogonDetail, emailMSG);
        }
    }
}
