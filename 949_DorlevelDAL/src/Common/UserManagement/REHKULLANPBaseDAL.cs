/*
 * Describes a user record as a set of numbered fields. Each property reads its value from, and
 * writes it to, the NECODALRoot field store at the index given in its NECODALProperty attribute,
 * so the attribute number and the number the accessors pass must stay equal. The class is
 * abstract, so records are built through a subclass.
 */
namespace Dorlevel.DAL.Common.UserManagement
{
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using System;

    [Serializable, RCDesc(0, "REHKULLANPBaseDAL")]
    public abstract class REHKULLANPBaseDAL : NECODALRoot
    {
        [NECODALProperty(3, "ISIM_SOYAD")]
        public string NameSurname
        {
            get
            {
                return this.GetFieldStringValue(3);
            }
            set
            {
                base.SetFieldValue(3, value);
            }
        }

        /// <summary>
        /// Kept as a string, not a bool: the getter returns whatever text is stored at index 7,
        /// with no conversion.
        /// </summary>
        [NECODALProperty(7, "ADMINMI")]
        public string IsAdmin
        {
            get
            {
                return this.GetFieldStringValue(7);
            }
            set
            {
                base.SetFieldValue(7, value);
            }
        }

        [NECODALProperty(4, "GRUP_KODU")]
        public string GroupCode
        {
            get
            {
                return this.GetFieldStringValue(4);
            }
            set
            {
                base.SetFieldValue(4, value);
            }
        }

        [NECODALProperty(5, "GRUP_ISIM")]
        public string GroupName
        {
            get
            {
                return this.GetFieldStringValue(5);
            }
            set
            {
                base.SetFieldValue(5, value);
            }
        }

        [NECODALProperty(6, "EMAIL")]
        public string EMail
        {
            get
            {
                return this.GetFieldStringValue(6);
            }
            set
            {
                base.SetFieldValue(6, value);
            }
        }

        /// <summary>
        /// This is the only non-string field here. It is read through GetFieldSmallIntValue as a
        /// 16-bit short, so it holds values from -32768 to 32767 only.
        /// </summary>
        [NECODALProperty(1, "KULLANICI_NO")]
        public short UserId
        {
            get
            {
                return this.GetFieldSmallIntValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "KULLANICI_ISIM")]
        public string UserName
        {
            get
            {
                return this.GetFieldStringValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }
    }
}
