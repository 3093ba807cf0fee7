using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common
{
    /// <summary>
    /// Database operationları için kullanılan enum değerlerinin tutulduğu sınıftır.
    /// </summary>
    /// <typeparam name="gtEnum">Enumeration tipi</typeparam>
    /// <typeparam name="gtValue">Veritabanına gidecek değer tipi</typeparam>
    [Serializable()]
    public class DBEnum<gtEnum, gtValue> : IDBEnum
    {
        private object fEnumVal;
        private gtValue fObjVal;

        /// <summary>
        /// Rebuilt from GetEnumValues on every access. The mapping is positional: the i-th stored
        /// value pairs with the i-th member in Enum.GetValues order, so reordering either side
        /// changes every conversion.
        /// </summary>
        private gtValue[] Values
        {
            get
            {
                return GetEnumValues().ToArray();
            }
        }

        /// <summary>
        /// Throws when the stored-value count differs from the member count. For example, three
        /// yielded values against four enum members fails every construction.
        /// </summary>
        private void CheckObject()
        {
            if (!Values.Length.Equals(Enum.GetValues(typeof(gtEnum)).Length))
            {
                throw new Exception("Value array size is not same with enumerations");
            }
        }

        /// <summary>
        /// Finds the index of the enum member and takes the stored value at that index. For a
        /// member not listed by Enum.GetValues nothing matches, and fObjVal keeps default(gtValue),
        /// such as 0 for byte.
        /// </summary>
        private void SetObjectValue()
        {
            IEnumerable<gtValue> vals = GetEnumValues();
            Array arrayEnum = Enum.GetValues(typeof(gtEnum));
            for (int i = 0; i < arrayEnum.Length; i++)
            {
                if (arrayEnum.GetValue(i).Equals(fEnumVal))
                {
                    fObjVal = (gtValue)vals.ToArray().GetValue(i);
                    break;
                }
            }
        }

        /// <summary>
        /// The first match wins, so a duplicate stored value always maps to the earlier member. An
        /// unmatched value falls back to GetDefaultEnumValue, while fObjVal keeps the raw input.
        /// </summary>
        private void SetEnumValue()
        {
            CheckObject();
            for (int i = 0; i < Values.Length; i++)
            {
                if (Values[i].Equals(fObjVal))
                {
                    fEnumVal = (gtEnum)Enum.GetValues(typeof(gtEnum)).GetValue(i);
                    break;
                }
            }
            // fEnumVal is null here only when no stored value matched.
            if (fEnumVal == null)
                fEnumVal = GetDefaultEnumValue();
        }

        /// <summary>
        /// Every subclass must override this, since the parameterless constructor reaches it
        /// through CheckObject.
        /// </summary>
        protected virtual IEnumerable<gtValue> GetEnumValues()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The first member in Enum.GetValues order, which is the one with the lowest underlying
        /// value.
        /// </summary>
        protected virtual gtEnum GetDefaultEnumValue()
        {
            return (gtEnum)Enum.GetValues(typeof(gtEnum)).GetValue(0);
        }

        /// <summary>
        /// Object instance of DBEmunType(of value type).
        /// </summary>
        public gtValue ObjectValue
        {
            get
            {
                return fObjVal;
            }
        }

        /// <summary>
        /// Enumeration instance of DBEMunType(of Enumeration type)
        /// </summary>        
        public gtEnum EnumValue
        {
            get
            {
                return (gtEnum)fEnumVal;
            }
        }

        /// <summary>
        /// Constructor, which required to serialization
        /// </summary>
        public DBEnum()
        {
            // Every constructor chains here, so the count check runs before any value is set. Used
            // alone, it leaves both values unset.
            CheckObject();
        }

        /// <summary>
        /// Construct object from object value of DBEnum.Value.
        /// </summary>
        /// <param name="objVal"></param>
        public DBEnum(gtValue objVal)
            : this()
        {
            fObjVal = objVal;
            SetEnumValue();
        }

        /// <summary>
        /// Construct object from enumeration value of DBEnum.Enumeration
        /// </summary>
        /// <param name="enumVal"></param>
        public DBEnum(gtEnum enumVal)
            : this()
        {
            fEnumVal = enumVal;
            SetObjectValue();
        }

        /// <summary>
        /// Hash algoritması
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Hashes the enum side only, matching Equals.
            return fEnumVal.GetHashCode();
        }

        /// <summary>
        /// Nesnenin metin karşılığı
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return base.ToString() + "_" + fEnumVal.ToString();
        }

        /// <summary>
        /// Diğer nesne ile olan eşliğini kontrol etmek
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Compares enum values only. Two instances built from different unknown codes both
            // fall back to the default member and compare equal. A null or foreign-typed argument
            // ends in the catch and returns false.
            try
            {
                DBEnum<gtEnum, gtValue> conversion = (DBEnum<gtEnum, gtValue>)obj;
                return fEnumVal.Equals(conversion.fEnumVal);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Gerektiğinde explicit conversion sağlayıp doğrudan LDB enumlarının object değerlerini 
        /// verir.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static explicit operator gtValue(DBEnum<gtEnum, gtValue> value)
        {
            return value.fObjVal;
        }

        /// <summary>
        /// İki nesnenin eşit olmadığını kontrol eder.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool operator !=(DBEnum<gtEnum, gtValue> x, DBEnum<gtEnum, gtValue> y)
        {
            return (!x.Equals(y));
        }

        /// <summary>
        /// İki nesnenin eşit olduğunu kontrol eder.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool operator ==(DBEnum<gtEnum, gtValue> x, DBEnum<gtEnum, gtValue> y)
        {
            return x.Equals(y);
        }

        /// <summary>
        /// Boxed stored values in member order, paired by index with EnumValues.
        /// </summary>
        object[] IDBEnum.ObjectValues
        {
            get
            {
                return Values.Cast<object>().ToArray();
            }
        }

        Array IDBEnum.EnumValues
        {
            get
            {
                return Enum.GetValues(typeof(gtEnum));
            }
        }

        object IDBEnum.DefaultEnumValue
        {
            get
            {
                return GetDefaultEnumValue();
            }
        }
    }
}
