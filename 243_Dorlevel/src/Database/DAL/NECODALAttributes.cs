using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Resource.Common;

namespace Dorlevel.Database.DAL
{

  #region NECODBDALStrPropertyAttribute
  /// <summary>
  /// NECO.NET fixed length string property behaviour attribute.
  /// </summary>
  public class NECODALStrPropertyAttribute : NECODBDALPropertyAttribute
  {
    /// <summary>
    /// Key stored in DataColumn.ExtendedProperties. DALUtils.IsUnicodeDataColumn tests only whether
    /// the key is present, not its value.
    /// </summary>
    public const string IS_UNICODE_KEY = "isUnicodeKey";

    private int fMaxLength;
    private bool fIsUniCode;

    /// <summary>
    /// Value of string property to be recognized when creating string with fixed maximum size.
    /// </summary>
    public int MaxLength
    {
      get { return fMaxLength; }
    }

    public bool IsUniCode
    {
      get { return fIsUniCode; }
    }

    /// <summary>
    /// Defaults are a writable, non-Unicode (ANSI) string column.
    /// </summary>
    public NECODALStrPropertyAttribute(int index, string dbFieldName, int maxLength)
      : this(index, dbFieldName, maxLength, false)
    { }

    public NECODALStrPropertyAttribute(int index, string dbFieldName, int maxLength, bool isReadOnly)
      : this(index, dbFieldName, maxLength, isReadOnly, false)
    { }

    public NECODALStrPropertyAttribute(int index, string dbFieldName, int maxLength, bool isReadOnly, bool isUniCode)
      : base(index, dbFieldName, isReadOnly)
    {
      fMaxLength = maxLength;
      fIsUniCode = isUniCode;
    }

    /// <summary>
    /// The key is added only for Unicode columns. Adding it with false would still mark the column
    /// as Unicode.
    /// </summary>
    public override void SetColumnExtraInformation(PropertyCollection propertyCollection)
    {
      base.SetColumnExtraInformation(propertyCollection);
      if (fIsUniCode)
      {
        // PropertyCollection.Add throws if the key already exists, so this runs once per
        // collection.
        propertyCollection.Add(IS_UNICODE_KEY, true);
      }
    }
  }
  #endregion

  #region NECODALDalDatePropertyAttribute
  public class NECODALDatePropertyAttribute : NECODBDALPropertyAttribute
  {
    private DateTimeFormat fDateFormat;

    public DateTimeFormat DateFormat
    {
      get { return fDateFormat; }
    }

    public NECODALDatePropertyAttribute(int index, string dbFieldName, DateTimeFormat dateFormat)
      : this(index, dbFieldName, dateFormat, false)
    { }

    public NECODALDatePropertyAttribute(int index, string dbFieldName, DateTimeFormat dateFormat, bool isReadOnly)
      : base(index, dbFieldName, isReadOnly)
    {
      fDateFormat = dateFormat;
    }
  }
  #endregion

  #region NECODALAlterFieldName
  /// <summary>
  /// AllowMultiple lets one class declare several renames.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class NECODALAlterFieldNameClassAttribute : Attribute, ICheckAttribute
  {
    private string fOriginalFieldName;
    private string fNewFieldName;

    public string OriginalFieldName
    {
      get { return fOriginalFieldName; }
    }

    public string NewFieldName
    {
      get { return fNewFieldName; }
    }

    public NECODALAlterFieldNameClassAttribute(string originalFieldName, string newFieldName)
    {
      fOriginalFieldName = originalFieldName;
      fNewFieldName = newFieldName;
    }

    /// <summary>
    /// Only the new name is required. The original name is not checked.
    /// </summary>
    public void CheckAttributeValue()
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fNewFieldName), this, typeof(RCException<NECODALAlterFieldNameClassAttribute>), TextResource.CantBeEmpty("NewFieldName property"));
    }
  }
  #endregion

  #region NECOExtendedDALPropertyAttribute
  /// <summary>
  /// This attribute is used for user extended dal field that does not exist at base dal.
  /// </summary>
  public sealed class NECOExtendedDALPropertyAttribute : NECOBaseDALPropertyAttribute
  {
    /// <summary>
    /// Offset added to every extended field index.
    /// </summary>
    private const int EXTENDED_FIELD_BASE = 2000;

    private DataCardinality fMinCardinal;
    private DataCardinality fMaxCardinal;

    public DataCardinality MinCardinal
    {
      get { return fMinCardinal; }
    }

    public DataCardinality MaxCardinal
    {
      get { return fMaxCardinal; }
    }

    /// <summary>
    /// Object is created with the given index property. Index value is modified positive increment from an arbitrary number.
    /// </summary>
    public NECOExtendedDALPropertyAttribute(int index, DataCardinality minCardinal, DataCardinality maxCardinal)
      : base(GetId(index))
    {
      fMaxCardinal = maxCardinal;
      fMinCardinal = minCardinal;
      fIsVirtual = true;
    }

    /// <summary>
    /// Use this to turn an extended index into the same id the attribute stores.
    /// </summary>
    public static int GetId(int index)
    {
      return EXTENDED_FIELD_BASE + index;
    }
  }
  #endregion

  #region NECODALClassAttribute
  /// <summary>
  /// DAL class NECO behaviour attribute set. 
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public class NECODALClassAttribute : RCDescAttribute, ICheckAttribute
  {
    public string PTableName;
    public Packages.PackageType PPackage;
    /// <summary>
    /// Primary key field indexes. The three-argument constructor passes null here, so this can be
    /// null rather than empty.
    /// </summary>
    public int[] PPKeyIndexes;

    /// <summary>
    /// This parameters are self-explanatory, and class attribute is constructed based on these parameters and information from inherited class type (DAL).
    /// </summary>
    public NECODALClassAttribute(Dorlevel.Packages.PackageType APackage, int AResId, string ADesc, string ATableName, params int[] APKeyIndexes)
      : base(AResId, ADesc)
    {
      PTableName = ATableName;
      PPKeyIndexes = APKeyIndexes;
      PPackage = APackage;
    }

    /// <summary>
    /// Default version of attribute construction...Default table name = "COMPOSITETABLENAME".
    /// </summary>
    public NECODALClassAttribute(Dorlevel.Packages.PackageType APackage, int AResId, string ADesc)
      : this(APackage, AResId, ADesc, "COMPOSITETABLENAME", null)
    {
    }

    #region ICheckAttribute Members
    /// <summary>
    /// Only the table name is checked. The default "COMPOSITETABLENAME" always passes.
    /// </summary>
    public void CheckAttributeValue()
    {
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(PTableName), typeof(RCException<NECODALRoot>), "NECO-DAL table name cannot be null");
    }
    #endregion
  }
  #endregion

  #region DontForceSystemFieldValueAttribute
  /// <summary>
  /// Specifies that given interface extended system field values should not be null,
  /// and should not inform database server which value has changed. Business main parameter.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
  public class DontForceSystemFieldValueAttribute : Attribute, ICheckAttribute
  {
    private Type fType;

    public Type InterfaceType
    {
      get { return fType; }
    }

    /// <summary>
    /// The type is checked later in CheckAttributeValue, not here.
    /// </summary>
    public DontForceSystemFieldValueAttribute(Type systemFieldInterfaceType)
    {
      fType = systemFieldInterfaceType;
    }

    #region ICheckAttribute Members
    /// <summary>
    /// Fails unless the given type supports IDALSystemFields.
    /// </summary>
    public virtual void CheckAttributeValue()
    {
      RCCoreLib.RaiseErrByCondition(!RCCoreLib.IsInterfaceSupported(fType, typeof(IDALSystemFields)), typeof(RCException<NECODALRoot>), String.Format("Interface type {0} must be sub type of IDALSystemFields",fType.Name));
    }
    #endregion
  }
  #endregion

  #region TableSequenceNameAttribute
  /// <summary>
  /// If any table rows are going to be written or updated, sequence name should be indicated with this attribute else RCException will be occured.
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public class TableSequenceNameAttribute : Attribute, ICheckAttribute
  {
    private string fSequenceName;

    public string SequenceName
    {
      get { return fSequenceName; }
    }

    public TableSequenceNameAttribute(string sequenceName)
    {
      fSequenceName = sequenceName;
    }

    #region ICheckAttribute Members
    public virtual void CheckAttributeValue()
    {
      // The sequence name has to be non-empty.
      RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(fSequenceName), TextResource.CantBeEmpty("TableSequenceNameAttribute.SequenceName"));
    }
    #endregion
  }
  #endregion
}
