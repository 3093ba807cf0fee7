/*
 * Abstract, member-free layer between TblCekSenNoBaseDAL and the MCEKNO and BSENNO row classes.
 */
using System;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public abstract class CekSenNoBaseDAL : TblCekSenNoBaseDAL
    {
    }
}
