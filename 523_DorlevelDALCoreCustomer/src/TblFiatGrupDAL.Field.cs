    namespace Dorlevel.DAL.Core.Customer
    {
        public partial class TblFiatGrupDAL
        {
            /// <summary>
            /// Field ids of the price group columns, shared by the property attributes, the key
            /// list and the field accessors.
            /// </summary>
            internal static class Field
            {
                public const int FGRUP = 0;
                public const int GACIKLAMA = 1;
            }
        }
    }
