/*
 * Defines NECORoot, a base object whose constructor requires an RCDesc attribute and then runs a
 * fixed chain: DoInit, DoAfterRSL, DoRCAfterCreate with the OnRCAfterCreate event, then a trace.
 * Dispose runs DoRCBeforeDispose and its event, then runs DoDone even if those fail. Serialization
 * callbacks forward to overridable Do* methods first and then to the matching events. NECOData,
 * NECODataManager, NECOPersist and DRAVEVIA build on NECORoot; NECOPersist adds a hibernation
 * record id and an origin with a path.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages;
using Dorlevel.Diagnostics;

namespace Dorlevel.NECO
{
  /// <summary>
  /// NECORoot class.
  /// </summary>
  /// <remarks>
  /// NECO nesnelerinin override edebileceği, sorumlu olduğu fonksiyonları içerir.
  /// </remarks>
	[Serializable]
	[RCDesc(0, "Dorlevel Enterprise Core Object (NECO) class")]
  [ System.Runtime.InteropServices.ComVisible(true) ]
  [System.Runtime.InteropServices.Guid("BA4DC4CB-C6F4-4465-81EB-6EE8C7F4BC23")]
  public class NECORoot : IDisposable
  { 
    #region fields
    /// <summary>
    /// Backing fields for the custom event accessors below; each is null while no handler is
    /// attached.
    /// </summary>
    private NECOEventType fRCAfterCreateEvent;
    private NECOEventType fRCBeforeDisposeEvent;
    private SerializeEventType fRCBeforeSerializeEvent;
    private SerializeEventType fRCAfterSerializeEvent;
    private SerializeEventType fRCBeforeDeSerializeEvent;
    private SerializeEventType fRCAfterDeSerializeEvent;
    #endregion

    private void RCAfterCreate()
    {
        // The override runs first, then subscribers. Inside the constructor, only handlers
        // attached during DoInit or DoAfterRSL can be present, since no outside code holds the
        // reference yet.
        DoRCAfterCreate();
        if (RCCoreLib.Assigned(fRCAfterCreateEvent))
            fRCAfterCreateEvent(this);
    }

    private void RCBeforeDispose()
    {
        DoRCBeforeDispose();
        if (RCCoreLib.Assigned(fRCBeforeDisposeEvent))
            fRCBeforeDisposeEvent(this);
    }

    private void CheckDescriptionAttribute() {
        // The condition is true when GetCustomAttributes, also searching inherited attributes,
        // finds no RCDescAttribute on the runtime type; this check runs before any hook.
        RCCoreLib.RaiseErrByCondition(!RCCoreLib.ValidArray(GetType().GetCustomAttributes(typeof(RCDescAttribute), true)), typeof(RCException<NECORoot>), "NECO class must have a RCDescription attribute");
    } 

    /// <summary>
    /// Called by the serializer after this object has been serialized. Like the other three
    /// callbacks, it runs the override before the event handlers.
    /// </summary>
    [System.Runtime.Serialization.OnSerialized]
    internal void internalOnSerialized(System.Runtime.Serialization.StreamingContext context)
    {
        DoOnSerialized(context);
        if (RCCoreLib.Assigned(fRCAfterSerializeEvent))
            fRCAfterSerializeEvent(context);
    }

    /// <summary>
    /// Runs before serialization, so OnRCBeforeSerialize handlers run after DoOnSerializing.
    /// </summary>
    [System.Runtime.Serialization.OnSerializing]
    private void internalOnSerializing(System.Runtime.Serialization.StreamingContext context)
    {
        DoOnSerializing(context);
        if (RCCoreLib.Assigned(fRCBeforeSerializeEvent))
            fRCBeforeSerializeEvent(context);
    }

    /// <summary>
    /// Runs once deserialization of this object is complete.
    /// </summary>
    [System.Runtime.Serialization.OnDeserialized]
    private void internalOnDeserialized(System.Runtime.Serialization.StreamingContext context)
    {
        DoOnDeserialized(context);
        if (RCCoreLib.Assigned(fRCAfterDeSerializeEvent))
            fRCAfterDeSerializeEvent(context);
    }

    /// <summary>
    /// Runs before the fields are filled during deserialization.
    /// </summary>
    [System.Runtime.Serialization.OnDeserializing]
    private void internalOnDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
        DoOnDeserializing(context);
        if (RCCoreLib.Assigned(fRCBeforeDeSerializeEvent))
            fRCBeforeDeSerializeEvent(context);
    }

    /// <summary>
    /// Called from the base constructor: a derived class's field initializers have already run, but
    /// its constructor body has not.
    /// </summary>
    protected virtual void DoInit()
    {
    }
    
    protected virtual void DoDone()
    {
    }

    protected virtual void DoRCAfterCreate()
    {
    }

    protected virtual void DoRCBeforeDispose()
    {
    }

    protected virtual void DoAfterRSL()
    {
    }

    /// <summary>
    /// External RSL manager tarafından claslara bağlanıp bağlanamayacağını belirler.
    /// </summary>
    /// <returns>Default olarak CustomizationDivisionAttribute arayarak default bool değer döner.</returns>
    protected virtual bool DoIsRSLSupported()
    { 
      // True when the runtime class, or per the inherit flag an ancestor, carries
      // CustomizationDivisionAttribute.
      return RCCoreLib.ValidArray(GetType().GetCustomAttributes(typeof(Dorlevel.Customization.CustomizationDivisionAttribute), true));
    }

    protected virtual void DoOnSerialized(System.Runtime.Serialization.StreamingContext context)
    {
    }

    protected virtual void DoOnSerializing(System.Runtime.Serialization.StreamingContext context)
    {
    }

    protected virtual void DoOnDeserialized(System.Runtime.Serialization.StreamingContext context)
    {
        
    }

    protected virtual void DoOnDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
    }

    /// <summary>
    /// NECORoot constructor
    /// </summary>
    /// <remarks>
    /// NECORoot  class instance ı oluştururken sorumlu olan fonksiyon.
    /// </remarks>
    public NECORoot()
      : base()
    {
      // The order matters: the attribute check comes first, then DoInit, DoAfterRSL, the
      // after-create hook and event, and the trace last.
      CheckDescriptionAttribute();
      DoInit();
      DoAfterRSL();
      RCAfterCreate();
      RCTrace.TraceObjectMethod(this, "constructor");
    }
    /// <summary>
    /// Dispose
    /// </summary>
    public virtual void Dispose()
    {
      // The finally block makes DoDone and SuppressFinalize run even when DoRCBeforeDispose or a
      // handler throws; that exception still reaches the caller.
      try
      {
          RCBeforeDispose();
      }
      finally
      {
          DoDone();
          GC.SuppressFinalize(this);
      }
    }

    public bool IsRSLSupported
    {
      get
      {
        // Both the global CustomizationCoreLib.CustomizationSupported switch and the per-class
        // DoIsRSLSupported must be true.
        return Customization.CustomizationCoreLib.CustomizationSupported && DoIsRSLSupported();
      }
    }

    #region RCEvents
    public event NECOEventType OnRCAfterCreate
    {
        // Synchronized accessors lock on the instance, so concurrent add and remove calls do not
        // lose handlers; the raising methods read the field without that lock.
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { fRCAfterCreateEvent += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { fRCAfterCreateEvent -= value; }
    }

    public event NECOEventType OnRCBeforeDispose
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { fRCBeforeDisposeEvent += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { fRCBeforeDisposeEvent -= value; }
    }

    public event SerializeEventType OnRCBeforeSerialize
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { fRCBeforeSerializeEvent += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { fRCBeforeSerializeEvent -= value; }
    }

    public event SerializeEventType OnRCAfterSerialize
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { fRCAfterSerializeEvent += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { fRCAfterSerializeEvent -= value; }
    }

    public event SerializeEventType OnRCBeforeDeSerialize
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { fRCBeforeDeSerializeEvent += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { fRCBeforeDeSerializeEvent -= value; }
    }

    public event SerializeEventType OnRCAfterDeSerialize
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        add { fRCAfterDeSerializeEvent += value; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        remove { fRCAfterDeSerializeEvent -= value; }
    }
    #endregion
  }

  /// <summary>
  /// NECOData.
  /// </summary>
  /// <remarks>
  /// Serializeable NECO nesnelerini sarar.
  /// </remarks>
  [ Serializable ]
  [ System.Runtime.InteropServices.ComVisible(true) ]
  [System.Runtime.InteropServices.Guid("481F61EF-33EB-452f-8906-65899BF1DA71")]
  public class NECOData : NECORoot
  {
  }
    
  /// <summary>
  /// NECODataManager.
  /// </summary>
  /// <remarks>
  /// Datayi Manage eder
  /// </remarks>
  [Serializable]
  public class NECODataManager : NECOData
  {
    #region virtual methods 
    /// <returns>Default olarak RCCoreLib.GetDescription fonksiyonuna data göndererek Default GetDescription fonksiyonunu çağırır.</returns>
    protected virtual string DoGetDataDescription(NECOPersist data)
    {
      // Falls back to RCCoreLib.GetDescription, which GetDataDescription reaches unless a subclass
      // overrides this.
      return RCCoreLib.GetDescription(data);
    }

    /// <summary>
    /// Returns null unless a subclass overrides it.
    /// </summary>
    protected virtual Type GetWorkflowType()
    {
      return null;
    }
    #endregion
    #region public methods
    /// <summary>
    /// GetDataDescription
    /// </summary>
    /// <remarks>
    /// DoGetDataDescription referans fonksiyonunu çağırır.
    /// </remarks>
    public string GetDataDescription(NECOPersist data)
    {
      return DoGetDataDescription(data);
    }
    #endregion
  }

  /// <summary>
  /// NECOPersist.
  /// </summary>
  /// <remarks>
  /// Database ile ilişkisi olan NECO nesnelerini sarar.
  /// </remarks>
  [Serializable]
  [ System.Runtime.InteropServices.ComVisible(true) ]
  [System.Runtime.InteropServices.Guid("8947F450-823C-4e48-8AE0-C385E472C7F5")]
  public class NECOPersist : NECOData
  {
    /// <summary>
    /// Zero means not hibernated. The field is internal, so only code in this assembly sets it.
    /// </summary>
    internal int fHibernateRecId;
    private NECOPersistOrigin fOrigin;
    private string fOriginPath;

    /// <summary>
    /// Example: HibernateRecId 15 gives IsHibernated true, and 0 gives false.
    /// </summary>
    public bool IsHibernated
    {
      get { return !this.fHibernateRecId.Equals(0); }
    }
    public int HibernateRecId
    {
      get { return fHibernateRecId; }
    }

		/// <summary>
		/// Plain stored values with no checks.
		/// </summary>
		public NECOPersistOrigin Origin
		{
			get { return fOrigin; }
			set { fOrigin = value; }
		}
		public string OriginPath
		{
			get { return fOriginPath; }
			set { fOriginPath = value; }
		}
  }

	/// <summary>
	/// DRAVEVIA.
	/// </summary>
	[Serializable]
	[RCDesc(0, "Composition Business logic layer")]
	public class DRAVEVIA : NECORoot
	{ 
	}
}
