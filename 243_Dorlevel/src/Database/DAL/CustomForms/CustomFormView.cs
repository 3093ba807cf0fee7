using System;
using System.Runtime.Serialization;

namespace Dorlevel.Database.DAL.CustomForms
{
    /// <summary>
    /// View a custom form opens with (CustomForm.DefaultView).
    /// </summary>
    [Serializable]
    [DataContract]
    public enum CustomFormView
    {
        [EnumMember]
        None,
        [EnumMember]
        Form,
        [EnumMember]
        GridView
    }
}
