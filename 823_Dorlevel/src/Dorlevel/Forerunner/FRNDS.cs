/*
 * Fetches an NDS record for a user, module and program through the data-center channel. It copies
 * each NDSType field into a small sbyte array indexed by enum value, which is exposed through
 * INDSValues.
 */
using System;

using Dorlevel.WCF.DataCenter;
using Dorlevel.Database;
using Dorlevel.Data;

using RCFRBridge;

namespace Dorlevel.Forerunner
{
    public sealed class FRNDSValues : INDSValues
    {
        public FRNDSValues() { }

        /// <summary>
        /// The array is sized by the count of TFRNDSType names, so any enum value used as an index
        /// must lie between 0 and that count minus one.
        /// </summary>
        private sbyte[] fValues = new sbyte[Enum.GetNames(typeof(TFRNDSType)).Length];

        public sbyte get_Value(TFRNDSType Index)
        {
            return fValues[(byte)Index];
        }

        public void set_Value(byte Index, sbyte value)
        {
            fValues[Index] = value;
        }
    }

    public sealed class FRNDS : INDS, IRedCode
    {
        public FRNDS(DataCenterFactory DF, LogonDetail LD)
        {
            fLogonDetail = LD;
            fDCFactory = DF;
        }

        private DataCenterFactory fDCFactory;
        private LogonDetail fLogonDetail;

        #region INDS Members

        public INDSValues GetNDSValues(int aUserId, int aModuleId, int aProgramId)
        {
            NDS nds = fDCFactory.Channel.GetNDS(fLogonDetail, aUserId, aModuleId, aProgramId);
            FRNDSValues values = new FRNDSValues();
            foreach (NDSType ndsType in Enum.GetValues(typeof(NDSType)))
            {
                // Each NDSType value, cast to byte, must fall inside the array. Convert.ToSByte
                // throws OverflowException for anything outside -128 to 127.
                values.set_Value((byte)ndsType, Convert.ToSByte(nds[ndsType]));
            }
            return values;
        }

        #endregion // INDS Members
    }
}
