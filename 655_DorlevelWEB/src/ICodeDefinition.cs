using System.Web;
using System.Collections;

namespace Dorlevel.WEB
{
    /// <summary>
    /// Implementing gates should define Keys property to define which parameter/session keys are defined
    /// </summary>
    public interface ICodeDefinition
    {
        string[] Keys { get; }
    }

    /// <summary>
    /// Implementing gates should consume keys which are defined in Keys property
    /// </summary>
    public interface IConsume : ICodeDefinition
    {
        void Consume(Hashtable ht);
    }

    /// <summary>
    /// Implementing gates should produce keys which are defined in Keys property
    /// </summary>
    public interface IProduce : ICodeDefinition
    {
        Hashtable Produce();
    }

    /// <summary>
    /// These are parameterless callbacks that produce a value when invoked, so the value can be
    /// computed later.
    /// </summary>
    public delegate string GetValueEvent();

    public delegate T ResultAction<T>();
}
