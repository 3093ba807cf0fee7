/*
 * Describes the fields of a notification-pool message for the UI layer. Each field gets an
 * NECOPOPForDAL descriptor stored under a string key, and the set is bound to the DAL type handed
 * to the NECOPOPS base. DoInit builds the descriptors. Each one gets a language resource. Most
 * also get a column position taken from TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers, and
 * a few get a maximum length or a date format. Derived classes such as TSNTFPoolPOPS call
 * base.DoInit first and then add entries of their own, so the keys added here are always present
 * in their sets.
 */
using System;
using Dorlevel.DAL.Core.NTF;
using Dorlevel.DAL.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Data;

namespace Dorlevel.POPS.Common
{
    public class BaseNTFPoolPOPS : NECOPOPS
    {
        /// <summary>
        /// The parameterless constructor binds the descriptors to TBLNTFPOOLDAL.
        /// </summary>
        public BaseNTFPoolPOPS()
            : base(typeof(Dorlevel.DAL.Common.TBLNTFPOOLDAL))
        {
        }

        /// <summary>
        /// Lets a derived class reuse the same descriptors against a different DAL type.
        /// </summary>
        public BaseNTFPoolPOPS(Type type)
            : base(type)
        {
        }

        protected override void DoInit()
        {
            // MSGID gets resource id 0 and no OrderIndex, unlike the entries that are placed by
            // column number.
            NECOPOPForDAL id = new NECOPOPForDAL();
            id.LanguageResource = new LanguageResource(0);
            this.Add("MSGID", id);

            NECOPOPForDAL status = new NECOPOPForDAL();
            status.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Status);
            status.OrderIndex = (int)TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.MSGSTATUS;
            this.Add("MSGSTATUS", status);

            NECOPOPForDAL title = new NECOPOPForDAL();
            title.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Title);
            // Title input is limited to 30 characters. The body below is limited to 50.
            title.MaxLength = 30;
            title.OrderIndex = (int)TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.MSGTITLE;
            this.Add("MSGTITLE", title);

            NECOPOPForDAL body = new NECOPOPForDAL();
            body.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Body);
            body.MaxLength = 50;
            body.OrderIndex = (int)TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.MSGBODY;
            this.Add("MSGBODY", body);

            NECOPOPForDAL send = new NECOPOPForDAL();
            send.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Send);
            // The send time is formatted as a full date and time.
            send.DateFormat = DateTimeFormat.DateTime;
            send.OrderIndex = (int)TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.SENT_DATETIME;
            this.Add("SENT_DATETIME", send);

            NECOPOPForDAL type = new NECOPOPForDAL();
            type.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Type);
            type.OrderIndex = (int)TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.MSGTYPE;
            this.Add("MSGTYPE", type);

            NECOPOPForDAL category = new NECOPOPForDAL();
            category.LanguageResource = new LanguageResource((int)Framework.Common.User.UI.WebResources.Category);
            category.OrderIndex = (int)TblNTFPoolBaseMessageWebTableDefinition.ColumnNumbers.MSGCATEGORY;
            this.Add("MSGCATEGORY", category);

            // MSGFLAG is set up like MSGID, with resource 0 and no column order.
            NECOPOPForDAL flag = new NECOPOPForDAL();
            flag.LanguageResource = new LanguageResource(0);
            this.Add("MSGFLAG", flag);

            // READ_DATETIME has a label but no OrderIndex or DateFormat, unlike SENT_DATETIME.
            NECOPOPForDAL read = new NECOPOPForDAL();
            read.LanguageResource = new LanguageResource((int)Dorlevel.Framework.Common.User.UI.WebResources.Reading_Date);
            this.Add("READ_DATETIME", read);
        }
    }
}
