/*
 * Lays out the workplace record's columns as indexed fields 0 through 8, each read with GetValue
 * and written with SetFieldValue under the same index given in its NECODALProperty attribute. The
 * CLOSED column is held as a raw byte and exposed only through the YesNo conversion.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Workplace
{
  [Serializable]
  public class TBLNWPMasBaseDAL : NECODALRoot
  {
    /// <summary>
    /// Index 0 carries the true flag in its attribute, the same form the record-id fields use
    /// elsewhere.
    /// </summary>
    [NECODALProperty(0, "RECID", true)]
    public int RecId
    {
      get { return GetValue<int>(0); }
      set { SetFieldValue<int>(0, value); }
    }

    [NECODALProperty(1, "PATHCODE")]
    public string PathCode
    {
      get { return GetValue<string>(1); }
      set { SetFieldValue<string>(1, value); }
    }

    [NECODALProperty(2, "NWPBEGINDATE")]
    public DateTime NWPBeginDate
    {
      get { return GetValue<DateTime>(2); }
      set { SetFieldValue<DateTime>(2, value); }
    }

    [NECODALProperty(3, "NWPENDDATE")]
    public DateTime NWPEndDate
    {
      get { return GetValue<DateTime>(3); }
      set { SetFieldValue<DateTime>(3, value); }
    }

    [NECODALProperty(4, "OWNERUSERID")]
    public int OwnerUserId
    {
      get { return GetValue<int>(4); }
      set { SetFieldValue<int>(4, value); }
    }

    [NECODALProperty(5, "SHORTDATADESCRIPTION")]
    public string ShorDataDescription
    {
      get { return GetValue<string>(5); }
      set { SetFieldValue<string>(5, value); }
    }

    [NECODALProperty(6, "OPERATIONWFGUID")]
    public Guid OperationWFGuid
    {
      get { return GetValue<Guid>(6); }
      set { SetFieldValue<Guid>(6, value); }
    }

    [NECODALProperty(7, "NWPWFGUID")]
    public Guid NWPWFGuid
    {
      get { return GetValue<Guid>(7); }
      set { SetFieldValue<Guid>(7, value); }
    }

    /// <summary>
    /// Kept protected so callers go through Closed, not the raw byte.
    /// </summary>
    [NECODALProperty(8, "CLOSED")]
    protected byte InternalClosed
    {
      get { return GetValue<byte>(8); }
      set { SetFieldValue<byte>(8, value); }
    }

    public YesNo Closed
    {
      // Reading converts the stored byte through DBByteYesNo, and writing stores that type's
      // ObjectValue. Both directions depend on DBByteYesNo's mapping between byte and YesNo.
      get { return ((DBByteYesNo)InternalClosed).EnumValue; }
      set { InternalClosed = new DBByteYesNo(value).ObjectValue; }
    }
  }
}
