/*
 * Declares an empty COM-visible input class for check and note return statements; any values go
 * through the inherited keyed store of NECOInputData.
 */
using System;
using System.Runtime.InteropServices;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable()]
    [Guid("8C66F83E-C6B1-4875-AC12-0C7DBF214EC5")]
    [ComVisible(true)]
    [RCDesc(0, "Check/P.Note Return Statement Data")]
    public class IFDOfCPReturnStatement : NECOInputData
    {
    }
}
