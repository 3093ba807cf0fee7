using System;
using Dorlevel.Core;
using System.Runtime.Serialization;

namespace Dorlevel.Data
{
    /// <summary>
    /// NDS class
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class NDS
    {
        #region Attributes
        /// <summary>
        /// Nds values
        /// </summary>
        [DataMember]
        private Byte[] fNDSValues = new Byte[Enum.GetNames(typeof(NDSType)).Length];

        /// <summary>
        /// NDS zero type
        /// </summary>
        [DataMember]
        private NDSZeroType fNDSZeroType;
        #endregion

        #region Properties

        /// <summary>
        /// Indexer property
        /// </summary>
        /// <param name="ndstype"></param>
        /// <returns></returns>
        public Byte this[NDSType ndstype]
        {
            // The enum value is used directly as the array index, which assumes NDSType values run
            // from 0 to the member count minus 1; any other value throws IndexOutOfRangeException.
            get { return fNDSValues[(Int32)ndstype]; }
            set { fNDSValues[(Int32)ndstype] = value; }
        }
            

        /// <summary>
        /// Zero Type
        /// </summary>
        public NDSZeroType ZeroType
        {
            get { return fNDSZeroType; }
        }

        /// <summary>
        /// All nds values shown
        /// </summary>
        public bool ShowAllZero
        {
            get { return fNDSZeroType == NDSZeroType.nztShowExact; }
            // False always sets nztTrim, so ZeroType holds one of these two values after any
            // assignment here.
            set 
            {
                if (value)
                        fNDSZeroType = NDSZeroType.nztShowExact;
                    else
                        fNDSZeroType = NDSZeroType.nztTrim;
            }

        }
        #endregion
    }
}
