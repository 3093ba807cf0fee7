/*
 * Declares the WCF service contract for a language service whose two operations each look up a
 * string resource by integer id.
 */
using System.ServiceModel;



namespace Dorlevel.Interface.Language

{
    [ServiceContract(Name = "LanguageService", Namespace="http://win32.rc20/LanguageService")]

    public interface ILanguageEngine

    {

        [OperationContract]

        string GetCommonResById(int id);



        [OperationContract]

        string GetResById(int ModuleId, int id);

    }



}
