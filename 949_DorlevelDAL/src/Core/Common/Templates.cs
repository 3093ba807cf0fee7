/*
 * Declares serializable property bags, all derived from NECOSerializableData, that describe
 * templates. A definition holds a list of keys and a main member. Each member holds a list of
 * items, and each item holds column name/value pairs plus nested member lists, so a member tree
 * can nest to any depth. Registration and copy types add a code and a name to a definition or an
 * id, and designer info lists per-member captions and column names together with type and assembly
 * names. Every property reads and writes through a string key on the base class.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    public class CopyTemplateData : NECOSerializableData
    {
        public int TemplateId
        {
            get { return GetValue<int>("TemplateId"); }
            set { SetValue("TemplateId", value); }
        }

        public string TemplateCode
        {
            get { return GetValue<string>("TemplateCode"); }
            set { SetValue("TemplateCode", value); }
        }

        public string TemplateName
        {
            get { return GetValue<string>("TemplateName"); }
            set { SetValue("TemplateName", value); }
        }
    }

    [Serializable]
    public class TemplateKey : NECOSerializableData
    {
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// Enums are stored as a byte. The setter converts with Convert.ToByte and the getter casts
        /// the byte back, so a member whose underlying value exceeds 255 makes the setter throw
        /// OverflowException.
        /// </summary>
        public TemplateValueType Type
        {
            get { return (TemplateValueType)GetValue<byte>("Type"); }
            set { SetValue("Type", Convert.ToByte(value)); }
        }

        public object Value
        {
            get { return GetValue<object>("Value"); }
            set { SetValue("Value", value); }
        }

        public TemplateValueDataType DataType
        {
            get { return (TemplateValueDataType)GetValue<byte>("DataType"); }
            set { SetValue("DataType", Convert.ToByte(value)); }
        }
    }

    [Serializable]
    public class TemplateColumnInfo : NECOSerializableData
    {
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        public string Value
        {
            get { return GetValue<string>("Value"); }
            set { SetValue("Value", value); }
        }
    }

    [Serializable]
    public class TemplateMemberInfo : NECOSerializableData
    {
        public string MemberName
        {
            get { return GetValue<string>("MemberName"); }
            set { SetValue("MemberName", value); }
        }

        public string MemberListName
        {
            get { return GetValue<string>("MemberListName"); }
            set { SetValue("MemberListName", value); }
        }

        /// <summary>
        /// MemberItems reads and writes the key "Details", not "MemberItems". Any code that reads
        /// this bag by key must use "Details".
        /// </summary>
        public List<TemplateMemberItem> MemberItems
        {
            get { return GetValue<List<TemplateMemberItem>>("Details"); }
            set { SetValue("Details", value); }
        }
    }

    [Serializable]
    public class TemplateMemberItem : NECOSerializableData
    {
        public List<TemplateColumnInfo> MemberColumns
        {
            get { return GetValue<List<TemplateColumnInfo>>("MemberColumns"); }
            set { SetValue("MemberColumns", value); }
        }

        /// <summary>
        /// Each item's Details is a list of TemplateMemberInfo, whose MemberItems list holds
        /// further items. Both types use the same "Details" key, each within its own bag.
        /// </summary>
        public List<TemplateMemberInfo> Details
        {
            get { return GetValue<List<TemplateMemberInfo>>("Details"); }
            set { SetValue("Details", value); }
        }
    }
}

namespace Dorlevel.DAL.Core.Common
{
    [Serializable]
    public class TemplateDefinitionDAL : NECOSerializableData
    {
        public List<TemplateKey> TemplateKeys
        {
            get { return GetValue<List<TemplateKey>>("TemplateKeys"); }
            set { SetValue("TemplateKeys", value); }
        }

        /// <summary>
        /// Stored under the key "MasterInfo", not under the property name.
        /// </summary>
        public TemplateMemberInfo TemplateMainMemberInfo
        {
            get { return GetValue<TemplateMemberInfo>("MasterInfo"); }
            set { SetValue("MasterInfo", value); }
        }
    }
}

namespace Dorlevel.DAL.Core.Common
{
    using System;
    using Dorlevel.Database.DAL;

    [Serializable]
    public class TemplateRegistrationFormInfoDAL : NECOSerializableData
    {
        /// <summary>
        /// The property and its key both carry the type name TemplateDefinitionDAL. The whole
        /// definition travels inside the registration info, next to the code and name.
        /// </summary>
        public TemplateDefinitionDAL TemplateDefinitionDAL
        {
            get { return GetValue<TemplateDefinitionDAL>("TemplateDefinitionDAL"); }
            set { SetValue("TemplateDefinitionDAL", value); }
        }

        public string TemplateCode
        {
            get { return GetValue<string>("TemplateCode"); }
            set { SetValue("TemplateCode", value); }
        }

        public string TemplateName
        {
            get { return GetValue<string>("TemplateName"); }
            set { SetValue("TemplateName", value); }
        }
    }

}

namespace Dorlevel.DAL.Core.Common
{
    using System;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;

    [Serializable]
    public class TemplateDesignerInfoDAL : NECOSerializableData
    {
        public string PersistObjectTypeName
        {
            get { return GetValue<string>("PersistObjectTypeName"); }
            set { SetValue("PersistObjectTypeName", value); }
        }

        public string UIClassTypeName
        {
            get { return GetValue<string>("UIClassTypeName"); }
            set { SetValue("UIClassTypeName", value); }
        }

        public string UIClassAssemblyName
        {
            get { return GetValue<string>("UIClassAssemblyName"); }
            set { SetValue("UIClassAssemblyName", value); }
        }

        /// <summary>
        /// An array rather than a List, unlike the collections in the template definition types, so
        /// it is replaced as a whole rather than grown in place.
        /// </summary>
        public TemplateMemberPropertiesDAL[] MemberPropertiesInfo
        {
            get { return GetValue<TemplateMemberPropertiesDAL[]>("MemberPropertiesInfo"); }
            set { SetValue("MemberPropertiesInfo", value); }
        }
    }

    [Serializable]
    public class TemplateMemberPropertiesDAL : NECOSerializableData
    {
        public string MemberName
        {
            get { return GetValue<string>("MemberName"); }
            set { SetValue("MemberName", value); }
        }

        public string MemberListName
        {
            get { return GetValue<string>("MemberListName"); }
            set { SetValue("MemberListName", value); }
        }

        public LanguageResource Caption
        {
            get { return GetValue<LanguageResource>("Caption"); }
            set { SetValue("Caption", value); }
        }

        public string[] ColumnPOPNames
        {
            get { return GetValue<string[]>("ColumnPOPNames"); }
            set { SetValue("ColumnPOPNames", value); }
        }
    }
}
