/*
 * Builds a three-level chain over FATUPRMBASEDAL with no members of its own. TBLSFATUPRM binds it
 * to TBLSFATUPRM and SFATUPRM binds it to SFATUPRM, each through class attributes whose int array
 * lists 1010 rather than 0.
 */
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;


namespace Dorlevel.DAL.Core.Invoice
{
    /// <summary>
    /// Carries no class attributes, unlike its two subclasses, which name the tables.
    /// </summary>
    public class TBLSFATUPRMBASEDAL : FATUPRMBASEDAL
    {
        public TBLSFATUPRMBASEDAL() : base()
        { }
            
    }

    [NECODALClassAttribute(PackageType.TEMELSET, 0, "TBLSFATUPRM", "TBLSFATUPRM", new int[] { 1010 })]
    [Dorlevel.Core.RCDescAttribute(0, "TBLSFATUPRM")]
    public class TBLSFATUPRM : TBLSFATUPRMBASEDAL
    {
        public TBLSFATUPRM()
            : base()
        {
        }
    }

    /// <summary>
    /// Inherits everything from TBLSFATUPRM; only the names in the attributes change.
    /// </summary>
    [NECODALClassAttribute(PackageType.TEMELSET, 0, "SFATUPRM", "SFATUPRM", new int[] { 1010 })]
    [Dorlevel.Core.RCDescAttribute(0, "SFATUPRM")]
    public class SFATUPRM : TBLSFATUPRM
    {
        public SFATUPRM()
            : base()
        { }
    }

}
