/*
 * Adds runtime-defined columns to a DAL's table as part of preparing to read data. The base class
 * hooks read preparation to call the abstract loader. The field DAL fills it from a supplied
 * CustomFields set or, when none was given, from the data center service, keyed by its own
 * assembly-qualified type name. Each field becomes a DataColumn whose ordinal matches its key in
 * FFields.
 */
using System;
using System.Linq;
using Dorlevel.WCF.DataCenter;
using Dorlevel.Core;
using System.Linq.Expressions;

namespace Dorlevel.Database.DAL
{
  [Serializable]
  public abstract class BaseCustomDAL : NECODALRoot, ICustomFields
  {
    protected CustomFields fRefCustomFields;

    protected void CheckBusinessContext()
    {
      RCCoreLib.RaiseErrByCondition(!Packages.Globals.RCGlobals.CheckGlobals,
        this, typeof(Dorlevel.Core.RCException<CustomField>), "This method calls only in session global context (business service) otherwise this object should be created by method includes custom instance parameter.");
    }

    protected abstract void DoLoadCustomFields();

    /// <summary>
    /// Custom fields load as part of read preparation, after the base step has run.
    /// </summary>
    protected override void DoPrepareForDataReading()
    {
      base.DoPrepareForDataReading();
      LoadCustomFields();
    }

    #region ICustomFields Members

    public void LoadCustomFields()
    {
      DoLoadCustomFields();
    }

    #endregion

    public BaseCustomDAL()
    {
    }

    public BaseCustomDAL(CustomFields customFields)
    {
      fRefCustomFields = customFields;
    }
  }

  [Serializable]
  public class CustomFieldDAL : BaseCustomDAL
  {
    /// <summary>
    /// The new field's key and its column ordinal are both the count before adding: with three
    /// fields cached, the column goes to position 3 under key 3.
    /// </summary>
    InternalFieldCache AddFieldInToCache(CustomField cf)
    {
      InternalFieldCache fld = new InternalFieldCache();

      fld.DC = FTable.Columns.Add(cf.Name, cf.Type);
      fld.DC.Caption = cf.Caption;
      fld.DC.SetOrdinal(FFields.Count);
      FFields.Add(FFields.Count, fld);

      return fld;
    }

   
    protected override void DoLoadCustomFields()
    {
      // Skips loading only when the class itself lacks BaseCustomFieldInfoAttribute and
      // NoLoadCustomFieldInfoAttribute is present.
      if (!RCCoreLib.ValidArray(RCCoreLib.GetAttributes(this, typeof(BaseCustomFieldInfoAttribute), false)) && 
            RCCoreLib.ValidArray(RCCoreLib.GetAttributes(this, typeof(NoLoadCustomFieldInfoAttribute), true)))
      {
        return;
      }

      CustomFields cflds;
      if (RCCoreLib.Assigned(fRefCustomFields))
      {
        cflds = fRefCustomFields;
      }
      else
      {
        // Fetching from the service needs session globals, so outside the business context this
        // raises an error before any call is made.
        CheckBusinessContext();
        using (var dtctr = DataCenterFactory.CreateInstance())
        {
          cflds = dtctr.Channel.GetCustomFields(Dorlevel.Database.LogonDetail.currentLogonDetail, GetType().AssemblyQualifiedName);
        }
      }

      foreach (CustomField cf in cflds)
        AddFieldInToCache(cf);
    }

    public CustomFieldDAL()
    {
    }

    public CustomFieldDAL(CustomFields customFields)
      : base(customFields)
    {

    }
  }
}
