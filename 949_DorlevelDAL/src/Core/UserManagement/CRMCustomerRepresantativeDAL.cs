/*
 * Holds a customer representative's code and name in NECOSerializableData, keyed by strings rather
 * than field indexes.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.UserManagement
{
    public class CRMCustomerRepresantativeDAL : NECOSerializableData
    {
        public Int16 CustomerRepresantativeCode
        {
            get
            {
                // The key string equals the property name. The code is typed Int16, so it ranges
                // from -32768 to 32767.
                return base.GetValue<Int16>("CustomerRepresantativeCode");
            }
            set
            {
                base.SetValue<Int16>("CustomerRepresantativeCode", value);
            }
        }
        public String CustomerRepresantativeName
        {
            get
            {
                // The name follows the same key-by-name scheme and is typed String.
                return base.GetValue<String>("CustomerRepresantativeName");
            }
            set
            {
                base.SetValue<String>("CustomerRepresantativeName", value);
            }
        }
    }
}
