// Stand-in for the RCFRBridge type library, the COM interface of the legacy desktop program that
// the Forerunner bridge (823_Dorlevel) serves (not served by any registry here): only the members
// this project's code calls, written from its callers.
namespace RCFRBridge
{
    /// <summary>Marker of the objects the bridge hands to the legacy side.</summary>
    public interface IRedCode
    {
    }

    /// <summary>Entry point the legacy side receives (Dorlevel.Forerunner.FrBridgeGlobal).</summary>
    public interface IRCGlobal
    {
        IUserRights UserRights { get; }
        INDS NDS { get; }
        IRCBasisClass RCBasisClass { get; }
    }

    public interface IUserRights
    {
        IProgramSecurity GetProgramSecurity(int NModule, int NProgram);
    }

    public interface IProgramSecurity
    {
        bool Delete { get; }
        bool Insert { get; }
        int DorlevelModule { get; }
        int DorlevelProgram { get; }
        bool Query { get; }
        bool Update { get; }
    }

    public interface INDS
    {
        INDSValues GetNDSValues(int aUserId, int aModuleId, int aProgramId);
    }

    public interface INDSValues
    {
        sbyte get_Value(TFRNDSType Index);
    }

    /// <summary>No caller uses a member: FrBridgeGlobal.NFD only throws.</summary>
    public interface INFD
    {
    }

    /// <summary>Command the legacy side gets from FrBridgeGlobal.GetNewDBCommand.</summary>
    public interface IBridgeCommand
    {
    }
}
