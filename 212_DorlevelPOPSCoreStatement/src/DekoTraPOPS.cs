/*
 * Binds the generic field-settings class to DekoTraDAL, or to a DAL type the caller supplies.
 */
namespace Dorlevel.POPS.Core.Statement
{
public class DekoTraPOPS : TblDekoTraPOPS<Dorlevel.DAL.Core.Statement.DekoTraDAL>
{
    public DekoTraPOPS() : base(typeof(Dorlevel.DAL.Core.Statement.DekoTraDAL))
    {
    }
    public DekoTraPOPS(System.Type dalType) : base(dalType)
    {
    }
}
}
