/*
 * Abstract base that adds a Text string to FieldBox, serialized under both serializer attributes.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Database.DAL.CustomForms
{
    [Serializable()]
    [DataContract]
    public abstract class DisplayBox:FieldBox
    {
        [DataMember]
        public String Text;
    }
}
