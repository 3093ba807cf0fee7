/*
 * Concrete DisplayBox that also stores an Expression string and its ExpressionType, both
 * serialized as data members.
 */
using System;
using System.Runtime.Serialization;


namespace Dorlevel.Database.DAL.CustomForms
{
    [Serializable()]
    [DataContract]
    public class InputExpressionLabel:DisplayBox
    {
        [DataMember]
        public ExpressionType ExpressionType;
        [DataMember]
        public String Expression;
    }
}
