/*
 * Closes the generic BordroMasBaseEDAL over four detail types, MCekEkrDAL, MSenEkrDAL, BCekEkrDAL
 * and BSenEkrDAL, giving one concrete serializable class each with no added members.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    public class BordroMasMCekEDAL : BordroMasBaseEDAL<MCekEkrDAL>
    {
    }

    [Serializable]
    public class BordroMasMSenEDAL : BordroMasBaseEDAL<MSenEkrDAL>
    {
    }

    [Serializable]
    public class BordroMasBCekEDAL : BordroMasBaseEDAL<BCekEkrDAL>
    {
    }

    [Serializable]
    public class BordroMasBSenEDAL : BordroMasBaseEDAL<BSenEkrDAL>
    {
    }
}
