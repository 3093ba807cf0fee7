  /* 
   * Important accessor class to support deployment diagnosis on web reflection. 
   * This class contains object caching routines to increase performance of reflection process. 
   * Activator class does not contain caching routines to create object dynamically.
   * 
   */
using System;
using System.Collections;
using Dorlevel.Resource.Common;

namespace Dorlevel.Core
{
  /// <summary>
  /// Utility class for Dorlevel.NET application objects type caching and instance activation.
  /// </summary>
  public static class TypeCaching
  {
    /// <summary>
    /// Shared by all threads. Every access goes through lock (fTypeCache).
    /// </summary>
    private static Hashtable fTypeCache = new Hashtable();
    
    public class TypeCachingException
    {
    }

    public static Type GetExceptionType
    {
      get { return typeof(RCException<TypeCachingException>); }
    }

    /// <summary>
    /// Retrieves object type information from assemblies.
    /// </summary>
    public static Type GetCachedType(string objectTypeName)
    {
      // The lock also covers Type.GetType, so concurrent first requests for a name resolve it one
      // at a time.
      lock (fTypeCache)
      {
        Type lObject = fTypeCache[objectTypeName] as Type;
        if (RCCoreLib.NotAssigned(lObject))
        {
          // Without an assembly-qualified name, Type.GetType only searches the calling assembly
          // and mscorlib.
          lObject = Type.GetType(objectTypeName);
          // Failed lookups raise before caching, so a missing type is looked up again on every
          // call.
          RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(lObject), GetExceptionType, TextResource.CouldNotFound(objectTypeName));
          fTypeCache[objectTypeName] = lObject;
        }
        return lObject; 
      }
    }

    /// <summary>
    /// For Environment types.
    /// </summary>
    public static object CreateInstance(string objectTypeName)
    {      
      return CreateInstance(GetCachedType(objectTypeName));
    }

    public static object CreateInstance(Type objectType)
    {
      // A null argument list selects the parameterless constructor.
      return Activator.CreateInstance(objectType, null);
    }

    public static object CreateInstance(Type objectType, params object[] args)
    {
      return Activator.CreateInstance(objectType, args);
    }

    /// <summary>
    /// CreateInstance only creates queued or predefined assemblies by standart .NET Fx.
    /// But this method creates instance from local and assemblies whose locations are given absolutely.
    /// </summary>
    public static object CreateInstance(string assemblyName, string objectTypeName)
    {
      // Activator returns an ObjectHandle for this overload. The instance is reached through
      // Unwrap.
      return Activator.CreateInstance(assemblyName, objectTypeName).Unwrap();
    }

    public static IDisposable CreateDisposable(Type objectType)
    {
      // Gives null when the type does not implement IDisposable. The instance is still created.
      return CreateInstance(objectType) as IDisposable;
    }

    public static IDisposable CreateDisposable(string objectTypeName)
    {
      return CreateInstance(objectTypeName) as IDisposable;
    }

    public static IDisposable CreateDisposable(string assemblyName, string objectTypeName)
    {
      return CreateInstance(assemblyName, objectTypeName) as IDisposable;
    }
  } 

}
