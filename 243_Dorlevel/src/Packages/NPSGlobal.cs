/*
 * Keeps a per-thread stack of module and program contexts. Creating an NPSScope pushes its NPSData
 * onto the calling thread's list, and disposing the scope removes it. CurrentNPSData and the
 * Current* properties read the last entry, or an empty (-1, -1) value when no scope is open, so
 * with nested scopes the most recently created one is current.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization;
using System.ServiceModel;
using Dorlevel.Core;
using System.Xml.Serialization;
using Dorlevel.Diagnostics;
using Dorlevel.Resource.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.Security;
using Dorlevel.Database;
using System.ComponentModel.Design;

namespace Dorlevel.Packages
{
  /// <summary>
  /// Identity is the module id and program id only; the menu caption plays no part in Equals or
  /// GetHashCode.
  /// </summary>
  [DataContract]
  [Serializable]
  public class NPSData
  {
    [DataMember]
    private int fModuleId;

    [DataMember]
    private int fProgramId;
    
    [DataMember]
    private string fMenuCaption;

    public NPSData(int moduleId, int programId)
      : this(moduleId, programId, string.Empty)
    { }

    public NPSData(int moduleId, int programId, string menuCaption)
    {
      fModuleId = moduleId;
      fProgramId = programId;
      fMenuCaption = menuCaption;
    }

    /// <summary>
    /// A new instance is returned on each read; IsEmpty compares by value, so any (-1, -1) data
    /// counts as empty.
    /// </summary>
    public static NPSData EmptyNPSData
    {
      get
      {
        return new NPSData(-1, -1);
      }
    }

    /// <summary>
    /// Marker id used for both module and program; IsSuppress is true only for (-9999, -9999).
    /// </summary>
    private const int SUPPRESS_ID = -9999;

    public static NPSData SuppressNPSData
    {
      get
      {
        return new NPSData(SUPPRESS_ID, SUPPRESS_ID);
      }
    }

    public int ModuleId
    {
      get { return fModuleId; }
    }

    public override bool Equals(object obj)
    {
      // Equality goes through ToString: (3, 7, "A") equals (3, 7, "B"), since both render as
      // "NPSData_3_7". Any other argument falls back to reference equality.
      if (obj is NPSData)
        return ToString().Equals((obj as NPSData).ToString());
      else
        return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }

    public override string ToString()
    {
      return "NPSData_" + fModuleId.ToString() + "_" + fProgramId.ToString();
    }

    public int ProgramId
    {
      get { return fProgramId; }
    }

    public bool IsEmpty
    {
      get
      {
        return this.Equals(EmptyNPSData);
      }
    }

    public bool IsSuppress
    {
      get
      {
        return this.Equals(SuppressNPSData);
      }
    }

    public string MenuCaption
    {
      get { return fMenuCaption; }
    }
  }

  public static class NPSGlobal
  {
    /// <summary>
    /// Each thread has its own list, starting null. A scope disposed on a different thread from the
    /// one that created it works on that other thread's list.
    /// </summary>
    [ThreadStatic]
    private static List<NPSData> fList;

    private static void AddData(NPSData data)
    {
      if (RCCoreLib.NotAssigned(fList))
        fList = new List<NPSData>();

      fList.Add(data);
    }

    /// <summary>
    /// List.Remove drops the first entry that compares equal, which matches only module id and
    /// program id, not necessarily the instance this scope added. Nothing happens when no list
    /// exists or no entry matches.
    /// </summary>
    private static void RemoveScope(NPSData data)
    {
      if (RCCoreLib.Assigned(fList))
        fList.Remove(data);
    }

    public static NPSData CurrentNPSData
    {
      get
      {
        if (HasActiveScope)
        {
          // The entry added last is the current one.
          return fList[fList.Count - 1];
        }
        else
          return new NPSData(-1, -1);
      }
    }

    public class NPSScope : IDisposable
    {
      private NPSData fNPSData;

      public NPSScope(int moduleId, int programId)
        : this(moduleId,programId,"")
      {
      }

      public NPSScope(int moduleId, int programId, string menuCaption)
      {
        fNPSData = new NPSData(moduleId, programId, menuCaption);
        // Pushing happens in the constructor, so the scope is active as soon as it is created.
        NPSGlobal.AddData(fNPSData);
      }

      /// <summary>
      /// Copies the values into a new NPSData instead of reusing npsData.
      /// </summary>
      public NPSScope(NPSData npsData)
        : this(npsData.ModuleId, npsData.ProgramId, npsData.MenuCaption)
      { 
      }

      public int ModuleId
      {
        get { return fNPSData.ModuleId; }
      }

      public int ProgramId
      {
        get { return fNPSData.ProgramId; }
      }

      public string MenuCaption
      {
        get { return fNPSData.MenuCaption; }
      }

      /// <summary>
      /// Explicit implementation: call it through IDisposable or a using statement.
      /// </summary>
      void IDisposable.Dispose()
      {
        NPSGlobal.RemoveScope(fNPSData);
        GC.SuppressFinalize(this);
      }
    }

    public static NPSScope CreateNPSScope(int moduleId, int programId)
    {
      return new NPSScope(moduleId, programId);
    }

    public static NPSScope CreateNPSScope(int moduleId, int programId, string menuCaption)
    {
      return new NPSScope(moduleId, programId, menuCaption);
    }

    public static NPSScope CreateNPSScope(NPSData npsData)
    {
      return new NPSScope(npsData);
    }

    /// <summary>
    /// Makes IsSuppress true until this scope is disposed.
    /// </summary>
    public static NPSScope CreateSuppressNPSScope()
    {
      return new NPSScope(NPSData.SuppressNPSData);
    }

    public static bool HasActiveScope
    {
      get
      {
        return RCCoreLib.Assigned(fList) && fList.Count > 0;
      }
    }

    public static int CurrentModuleId
    {
      get
      {
        return CurrentNPSData.ModuleId;
      }
    }

    public static int CurrentProgramId
    {
      get
      {
        return CurrentNPSData.ProgramId;
      }
    }

    public static string CurrentMenuCaption
    {
      get
      {
        return CurrentNPSData.MenuCaption;
      }
    }

    public static bool IsSuppress
    {
      get { return CurrentNPSData.IsSuppress; }
    }
  }
}
