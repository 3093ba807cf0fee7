/*
 * Supplies recipient lookups for the notification pool. ValidateRecipientIDs reduces requested
 * user IDs to those that KullanPDM.ValidateUsers returns. GetRecipientsAddress turns the same
 * users into e-mail-to-name pairs. UINTFPoolDM builds on this for display by giving the
 * ReadDateTimeAsString column a key/value expression and leaving every other column to the base
 * class.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.DM.Core.UserManagement;
using Dorlevel.Core.NTF;
using Dorlevel.Database;
using Dorlevel.Catalog;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.NTF;
using Dorlevel.DM.Common;
using Dorlevel.DAL.Common;
using System.Data;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;

namespace Dorlevel.Core.NTF
{
    public class TSNTFPoolDM : RCNTFPOOLDM<TSNTFPOOLDAL>
    {
        public override short[] ValidateRecipientIDs(short[] recipientIDs)
        {
            List<short> usersArray = new List<short>();
            Dorlevel.DAL.Core.UserManagement.KullanPDAL KParray = null;
            using (KullanPDM dm = new KullanPDM())
            {
                KParray = dm.ValidateUsers(recipientIDs);
            }
            // When ValidateUsers returns nothing assigned, the result is an empty array rather
            // than null.
            if (RCCoreLib.Assigned(KParray))
            {
                KParray.MoveFirst();
                while (!KParray.EOF)
                {
                    // Only IDs of users the validation returned are kept. Requested IDs with no
                    // matching user drop out, so the result can be shorter than the input.
                    usersArray.Add(KParray.UserId);
                    KParray.MoveNext();
                }
            }
            return usersArray.ToArray();
        }

        public override NameValueCollection GetRecipientsAddress(short[] recipientIDs)
        {
            NameValueCollection usersArray = new NameValueCollection();
            Dorlevel.DAL.Core.UserManagement.KullanPDAL KParray = null;
            using (KullanPDM dm = new KullanPDM())
            {
                KParray = dm.ValidateUsers(recipientIDs);
            }
            if (RCCoreLib.Assigned(KParray))
            {
                KParray.MoveFirst();
                while (!KParray.EOF)
                {
                    // One validated user with an empty e-mail clears everything gathered so far
                    // and stops the loop. With three users where the second has no e-mail, the
                    // caller gets an empty collection, so it receives either every address or
                    // none.
                    if (KParray.EMail == string.Empty)
                    {
                        usersArray.Clear();
                        break;
                    }
                    // The e-mail is the key and the name the value. Two users sharing an e-mail
                    // end up under one key with two values.
                    usersArray.Add(KParray.EMail, KParray.NameSurname);
                    KParray.MoveNext();
                }
            }
            return usersArray;
        }
    }

    public class UINTFPoolDM : TSNTFPoolDM
    {
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
        }

        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Matched case-insensitively, so any casing of the column name gets this expression.
            if (dc.ColumnName.Equals("ReadDateTimeAsString",StringComparison.InvariantCultureIgnoreCase))
            {
                string name = "ReadDateTimeAsString";
                // Pairs X with the first text and Y with the second, by position in the two
                // arrays.
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression(name, new string[] { "X", "Y" }, new string[] { "Okunmuş", "Okunmamış" },"Okunmuş");
            }
            return base.DoSetColumnRTMExpression(dc);
        }
    }
}
