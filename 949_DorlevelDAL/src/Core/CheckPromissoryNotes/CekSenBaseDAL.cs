/*
 * Abstract pass-through over TblCekSenBaseDAL, shared by BSenDAL and UICekSenBaseDAL; it adds no
 * members.
 */
using System;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public abstract class CekSenBaseDAL : TblCekSenBaseDAL
    {
        protected CekSenBaseDAL()
            : base()
        {

        }
    }
}
