/*
 * Adds read-only string columns fetched with GetValue<string> at indexes 62 to 64, after the enum
 * expressions at 60 and 61; none has a setter, so their values come only from whatever fills the
 * record.
 */
using System;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public abstract class UICekSenBaseDAL : CekSenBaseDAL
    {

        [Dorlevel.Database.DAL.RTMColumnExpression(62, "PlaceCodeAsString")]
        public string PlaceCodeAsString
        {
            get { return GetValue<string>(62); }
        }

        [Dorlevel.Database.DAL.RTMColumnExpression(63, "StatusAsString")]
        public string StatusAsString
        {
            get { return GetValue<string>(63); }
        }

        /// <summary>
        /// Text form of ActualEndorser, which is stored as a char at index 8 under AS_C.
        /// </summary>
        [Dorlevel.Database.DAL.RTMColumnExpression(64, "RTM_AS_C")]
        public string ActualEndorserAsString
        {
            get { return GetValue<string>(64); }
        }
    }
}
