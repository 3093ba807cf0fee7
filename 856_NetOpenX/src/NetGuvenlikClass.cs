/*
 * Wraps a creatable COM coclass with one member, ProgramListe, which sends an int index to the COM
 * object and returns its boolean answer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NetOpenX;

[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("7598CEDB-7BB5-4645-B02D-45157905E425")]
public class NetGuvenlikClass : INetGuvenlik, NetGuvenlik
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(202)]
    public virtual extern bool ProgramListe([In] int ProgramIndex);
}
