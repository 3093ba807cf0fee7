/*
 * Base record for the work-transaction table, exposing four columns under field ids 0-3. RecId's
 * attribute passes an extra true argument, and the state is stored as a raw byte but exposed as
 * NWPState through DBNWPState. TBLNWPTraDAL builds on it by adding the branch column.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Workplace
{
    [Serializable()]
    public class TBLNWPTraBaseDAL : NECODALRoot
    {
        [NECODALProperty(0, "RECID", true)]
        public int RecId
        {
            get
            {
                return GetValue<int>(0);
            }
            set
            {
                SetFieldValue<int>(0, value);
            }
        }

        [NECODALProperty(1, "NWPMASRECID")]
        public int NWPMasterRecId
        {
            get
            {
                return GetValue<int>(1);
            }
            set
            {
                SetFieldValue<int>(1, value);
            }
        }

        [NECODALProperty(2, "USERID")]
        public int UserId
        {
            get
            {
                return GetValue<int>(2);
            }
            set
            {
                SetFieldValue<int>(2, value);
            }
        }

        [NECODALProperty(3, "STATE")]
        protected byte InternalState
        {
            get
            {
                return GetValue<byte>(3);
            }
            set
            {
                SetFieldValue<byte>(3, value);
            }
        }
        /// <summary>
        /// The getter casts the raw byte to DBNWPState and reads its EnumValue. The setter stores
        /// the ObjectValue of a DBNWPState built from the enum, so that type's mapping alone
        /// decides which byte is written.
        /// </summary>
        public NWPState State
        {
            get
            {
                return ((DBNWPState)InternalState).EnumValue;
            }
            set
            {
                InternalState = new DBNWPState(value).ObjectValue;
            }
        }
    }
}
