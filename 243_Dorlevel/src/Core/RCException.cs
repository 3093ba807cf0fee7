/*
 * Defines the exception hierarchy. Every RCException<T> builds its message from the given text
 * plus the RCDesc description of T. Its constructor writes a detailed error entry to the event log
 * and traces itself, so logging happens when an exception object is created, not when it is
 * thrown. RCWCFException and its subclasses keep their extra fields in a Hashtable under
 * class-prefixed keys and expose it through IRCExceptionData. RCExceptionDetail copies that table,
 * and the chain of inner exceptions, into a data contract that GetNewFaultException wraps in a WCF
 * fault. The Hashtable constructors rebuild an exception from such a table, and its typed
 * properties read the same keys.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.Data;
using Dorlevel.Diagnostics;
using Dorlevel.Packages.Globals;
using Dorlevel.Resource.Common;
using System.Collections;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace Dorlevel.Core
{
  /// <summary>
  /// Metadata olan no type exceptionların type type olmadigini da belırtebılmek amacıyla 
  /// 
  ///   <see cref="RCExceptionNoType"/> 
  /// 
  /// class'ının genericlère girdi olarak gonderilmesi amacıyla oluflturulmuflur.
  /// </summary>
  public abstract class NoTypeForRCException
  {
    /// <summary>
    /// Passed as T by RCExceptionNoType and RCWCFException, so getErrDesc looks up the RCDesc
    /// attribute on this class.
    /// </summary>
    protected NoTypeForRCException()
    {
    }
  }

  /// <summary>
  /// validationlar icin olusturulan exception icin generic class
  /// </summary>
  public abstract class ValidationTypeForRCException
  {
    protected ValidationTypeForRCException()
    {
    }
  }


  /// <summary>
  /// Redcode root exception class. It writes its detail eventlog. This class must be inherited
  /// for all Redcode package exceptions
  /// </summary>
  [RCDesc(0, "RedCode root exception class")]
  public class RCException<T> : Exception
  {
    /// <summary>
    /// Static because it runs inside the base constructor call, before the instance exists. It
    /// appends the RCDesc description of T when T carries that attribute and otherwise returns Err
    /// unchanged. Example: for RCException&lt;NECORoot&gt; and Err "Load failed", the message
    /// becomes "Load failed", then RCConstants.CR, then "Type description : Dorlevel Enterprise
    /// Core Object (NECO) class".
    /// </summary>
    private static string getErrDesc(string Err)
    {
      string ErrDesc = Err;

      RCDescAttribute theAtt = RCCoreLib.GetRCDescAttribute(typeof(T));
      if(RCCoreLib.Assigned(theAtt))
	ErrDesc += RCConstants.CR + "Type description : " + theAtt.Description;

      return ErrDesc;
    }

    /// <summary>
    /// Goes to the RC10 Exceptions source through RCEventLog.WriteError, with event id 0.
    /// </summary>
    private void WriteEventLog(string EventLogMessage)
    {
      RCEventLog.WriteError(EventLogMessage);
    }

    /// <summary>
    /// exceptionin kendini trace etmek icin override edebilecegi method
    /// </summary>
    private void doTraceOperation(string Err)
    {
      // The whole trace is wrapped so that a failure while gathering details or writing the log
      // never replaces the exception being constructed; the catch below swallows everything.
      try
      {
        // Err is passed through getErrDesc again, so the logged text starts with the same Message
        // that was given to the base constructor.
        StringBuilder SBErrMessage = new StringBuilder(getErrDesc(Err));

        System.Diagnostics.Process CurrentProcess = System.Diagnostics.Process.GetCurrentProcess();

        SBErrMessage.AppendLine("");
        SBErrMessage.AppendLine("Error time : " + DateTime.Now.ToString());
        SBErrMessage.AppendLine("Logon user : " + System.Environment.UserDomainName + "\\" + System.Environment.UserName);
        SBErrMessage.AppendLine("Machine name : " + System.Environment.MachineName);
        SBErrMessage.AppendLine("Process id : " + CurrentProcess.Id.ToString());
        SBErrMessage.AppendLine("Process name : " + CurrentProcess.ProcessName.ToString());
        // The service line is added only when RedCodeProcessInformation.CheckServiceName() is
        // true.
        if(RedCodeProcessInformation.CheckServiceName())
          SBErrMessage.AppendLine("Redcode Service : " + RedCodeProcessInformation.ServiceName.ToString());
        SBErrMessage.AppendLine("OS Version : " + System.Environment.OSVersion.ToString());
        // Package, segment, application and user details come from RCGlobals.Current and are read
        // only when RCGlobals.CheckGlobals is true.
        if(RCGlobals.CheckGlobals)
        {
          SBErrMessage.AppendLine("Package id :  " + RCGlobals.Current.CurrentPack.PTypeAttribute.Id.ToString());
          SBErrMessage.AppendLine("Package segment  :  " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString());
          SBErrMessage.AppendLine("Application id :  " + RCGlobals.Current.ApplicationId);
          SBErrMessage.AppendLine("Dorlevel user :  " + RCGlobals.Current.CurrentUser.UName);
        }
        SBErrMessage.AppendLine("Stack trace");
        // A new StackTrace captures the stack at construction, inside this constructor chain; the
        // exception's own StackTrace is not yet set because it has not been thrown.
        SBErrMessage.AppendLine(new System.Diagnostics.StackTrace().ToString());

        // The event log entry is written before RCTrace is called, so if writing throws, tracing
        // is skipped as well.
        WriteEventLog(SBErrMessage.ToString());
        RCTrace.TraceException(this);
      }
      catch
      {
        //her hangi bir hata oldugunda exceptionı traceleyip gene de handle edemezsek bunu bastıracak olan kod
      }
    }

    /// <summary>
    /// Both constructors log and trace on every construction, including subclasses and exceptions
    /// that are created but never thrown.
    /// </summary>
    public RCException(string Err, Exception InnerException)
      : base(getErrDesc(Err), InnerException)
    {
      doTraceOperation(Err);
    }

    public RCException(string Err)
      : base(getErrDesc(Err))
    {
      doTraceOperation(Err);
    }
  }

  /// <summary>
  /// Type'i herhangi bir Dorlevel package'i ile ilgili olmayan exceptionlar bu class'tan configure edilmesi gerkecek.
  /// Bunun sebebi Dorlevel package'i ile ilgili olan class'lardaki generic metodlardaki
  /// sadece <see cref="RCException{T}"/> 'dan turetilmis exceptionlarin Throw edilmeleri 
  /// mecburiyetinden dolayı type ile ilgili olmayan exceptionları handle edebilmek
  /// icin oluşturulmustur. 
  /// Örnek :
  /// 
  /// throw RCExceptionNoType("RCSystem completely crashed!");
  /// 
  /// <seealso cref="RCException{T}"/>
  /// </summary>
  public sealed class RCExceptionNoType : RCException<NoTypeForRCException>
  {
    public RCExceptionNoType(string Err, Exception InnerException)
      : base(Err, InnerException)
    { }

    public RCExceptionNoType(string Err)
      : base(Err)
    { }

  }

  /// <summary>
  /// Carries extra fields in a Hashtable that can travel across WCF through IRCExceptionData and
  /// RCExceptionDetail; the Hashtable constructor rebuilds an exception from such a table.
  /// </summary>
  public class RCWCFException : RCException<NoTypeForRCException>, IRCExceptionData
  {

    /// <summary>
    /// Key holding GetType().Name of the most derived class, e.g. "RCDBException", which is read
    /// back through TypeName.
    /// </summary>
    private const string TYPE_NAME = "RCWCFException_Name";

    private Hashtable fData;

    /// <summary>
    /// Writing an existing key replaces its value, because the Hashtable indexer overwrites rather
    /// than throwing on duplicates.
    /// </summary>
    protected void AddData(string key, object value)
    {
      fData[key] = value;
    }

    /// <summary>
    /// A missing key and a stored null both yield defaultValue, because the Hashtable indexer
    /// returns null for absent keys. A present value is unboxed to gtReturn, which must be its
    /// exact stored type: a boxed byte read as int throws InvalidCastException.
    /// </summary>
    protected gtReturn GetData<gtReturn>(string key, gtReturn defaultValue)
    {
      object value = fData[key];
      return value == null ? defaultValue : (gtReturn)value;
    }

    /// <summary>
    /// external exception'ların handle edilmesi icin
    /// </summary>
    public string TypeName
    {
        get { return GetData(TYPE_NAME, ""); }
    }

    /// <summary>
    /// Rebuilds an exception from a received table. The table is used by reference, and no type
    /// name is added, so TypeName reports whatever the table holds. The message is empty apart from
    /// the type description, and this constructor also logs and traces.
    /// </summary>
    public RCWCFException(Hashtable data)
      : base("")
    {
      fData = data;
    }

    public RCWCFException(string error)
      : base(error)
    {
      fData = new Hashtable();
      // GetType() returns the runtime class, so a subclass records its own name even though this
      // runs in the base constructor.
      AddData(TYPE_NAME, this.GetType().Name);
    }

    public RCWCFException(string error, Exception innerException)
      : base(error, innerException)
    {
      fData = new Hashtable();
      AddData(TYPE_NAME, GetType().Name);
    }

    #region IRCExceptionData Members

    /// <summary>
    /// Implemented explicitly so it does not clash with Exception.Data; callers reach this table
    /// only through an IRCExceptionData reference, as RCExceptionDetail does.
    /// </summary>
    Hashtable IRCExceptionData.Data
    {
      get { return fData; }
    }

    #endregion
  }


  public sealed class RCValidationException : RCWCFException
  {
    private const string VALIDATION = "RCValidationException_validation";

    public RCValidationException(string validation, Exception innerException)
      : base(validation, innerException)
    {
      // Stored after the base constructor has added the type name, so the text is both the Message
      // and the Validation value.
      AddData(VALIDATION, validation);
    }

    /// <summary>
    /// Chains to the two-argument constructor with a null inner exception.
    /// </summary>
    public RCValidationException(string validation) :
      this(validation, null)
    { }

    public RCValidationException(Hashtable data) :
      base(data)
    { }

    public string Validation
    {
      get { return GetData(VALIDATION, string.Empty); }
    }
  }



  /// <summary>
  /// Data contract sent as fault detail. Besides the ExceptionDetail fields, it carries the
  /// IRCExceptionData table and a matching chain of inner details.
  /// </summary>
  [DataContract]
  public class RCExceptionDetail : ExceptionDetail
  {

    /// <summary>
    /// The private fields, not the properties, are the data members, so deserialization fills them
    /// directly.
    /// </summary>
    [DataMember]
    private Hashtable fData;

    [DataMember]
    private RCExceptionDetail innerRCException;

    /// <summary>
    /// external exception'ların handle edilmesi icin
    /// </summary>
    public Hashtable Data
    {
      get { return fData; }

      private set { fData = value; }

    }

    public RCExceptionDetail InnerRCException
    {
      get { return innerRCException; }

      private set { innerRCException = value; }
    }


    /// <summary>
    /// Recurses down InnerException: each level gets its own RCExceptionDetail, and the chain ends
    /// where InnerException is not assigned. Data stays null for exceptions that do not implement
    /// IRCExceptionData.
    /// </summary>
    public RCExceptionDetail(Exception exception) : base(exception)
    {
      fData = exception is IRCExceptionData ? (exception as IRCExceptionData).Data : null;
      if (RCCoreLib.Assigned(exception.InnerException))
        innerRCException = new RCExceptionDetail(exception.InnerException);
    }

    /// <summary>
    /// wcf service'i handle eden hostlar bu exceptionu kullanmaliler
    /// </summary>
    public static FaultException<RCExceptionDetail> GetNewFaultException(Exception e)
    {
        // The fault reason is RCCoreLib's combined error messages and traces joined by a newline,
        // while the detail carries the structured data.
        return new FaultException<RCExceptionDetail>(new RCExceptionDetail(e), new FaultReason(RCCoreLib.AllErrorMessage(e) + Environment.NewLine + RCCoreLib.AllErrorTrace(e)));
    }


  }


  /// <summary>
  /// Passes an empty message to the base, so the validation text lives only in the data table under
  /// KEY_MESSAGE.
  /// </summary>
  public sealed class RCColumnValidatonException : RCWCFException
  {

    private const string KEY_MESSAGE = "RCColumnValidatonException_VALIDATION";

    public RCColumnValidatonException(string validationMessage, Exception innerException)
      : base("", innerException)
    {
      AddData(KEY_MESSAGE, validationMessage);
    }

    public RCColumnValidatonException(Hashtable data) :
      base(data)
    { }

    public string ValidationMessage
    {
      get { return GetData(KEY_MESSAGE, ""); }
    }
  }

  /// <summary>
  /// Stores database error fields (source, server, line, class, code, state, procedure) plus an RC
  /// category, each under its own key so that they travel in the table.
  /// </summary>
  public sealed class RCDBException : RCWCFException
  {
    private const string KEY_SOURCE = "RCDBException_SOURCE";

    private const string KEY_SERVER = "RCDBException_SERVER";

    private const string KEY_LINENUMBER = "RCDBException_LINENUMBER";

    private const string KEY_CLASS = "RCDBException_CLASS";

    private const string KEY_PROCEDURE = "RCDBException_PROCEDURE";

    private const string KEY_ERRORCODE = "RCDBException_ERRORCODE";

    private const string KEY_STATE = "RCDBException_STATE";

    /// <summary>
    /// Public, unlike the other keys, so the category can be looked up directly in a table by this
    /// key.
    /// </summary>
    public const string KEY_RCCATEGORY = "RCDBException_RCCATEGORY";

    public RCDBException(string source, string server,
      int lineNumber, byte errorClass, int errorCode, byte state,
      string error, string procedure, string rcCategory, Exception innerException)
      : base(error, innerException)
    {


      AddData(KEY_SOURCE, source);
      AddData(KEY_SERVER, server);
      // Values are stored with their parameter types (int or byte), and the getters below must
      // unbox them to exactly those types.
      AddData(KEY_LINENUMBER, lineNumber);
      AddData(KEY_CLASS, errorClass);
      AddData(KEY_ERRORCODE, errorCode);
      AddData(KEY_STATE, state);
      AddData(KEY_PROCEDURE, procedure);
      AddData(KEY_RCCATEGORY, rcCategory);
    }

    public RCDBException(Hashtable data) :
      base(data)
    { }

    public string DBSource
    {
      get { return GetData(KEY_SOURCE, ""); }
    }

    public string Server
    {
      get { return GetData(KEY_SERVER, ""); }
    }

    public string RCCategory
    {
      get { return GetData(KEY_RCCATEGORY, ""); }
    }


    public string DBProcedure
    {
      get { return GetData(KEY_PROCEDURE, ""); }
    }

    public int LineNumber
    {
      get { return GetData(KEY_LINENUMBER, 0); }
    }

    public byte DBClass
    {
      // Convert.ToByte(0) makes gtReturn infer as byte; a plain 0 would infer int, and unboxing
      // the stored byte as int would throw.
      get { return GetData(KEY_CLASS, Convert.ToByte(0)); }
    }

    public int DBCode
    {
      get { return GetData(KEY_ERRORCODE, 0); }
    }

    public byte DBState
    {
      get { return GetData(KEY_STATE, Convert.ToByte(0)); }
    }
  }
}
