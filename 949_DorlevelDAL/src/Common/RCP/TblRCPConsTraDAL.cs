using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Customer;

namespace Dorlevel.DAL.Common.RCP
{
  /// <summary>
  /// Paket Exl check list tablesi
  /// </summary>
  [Serializable]
  [RCDesc(0, "TBLRCPCONSTRA")]
  [NECODALClass(PackageType.TEMELSET, 0, "TBLRCPCONSTRA", "TBLRCPCONSTRA", new int[] { })]
  public class TblRCPConsTraDAL : NECODALRoot
  {
    /// <summary>
    /// RCPCONSTRA tablosu icin Primary keyi dondurur
    /// </summary>
    [NECODALProperty(0, "RECID", true)]
    public int RecordId
    {
      // The field index in each get and set must match the index in the property's NECODALProperty
      // attribute, here 0 for RECID.
      get { return GetFieldIntegerValue(0); }
      set { SetFieldValue(0, value); }
    }

    /// <summary>
    /// RCPMAS tablosu ile olan iliski anahtar&#305;d&#305;r.
    /// </summary>
    [NECODALProperty(1, "MASID")]
    public Guid MasId
    {
      get { return GetValue<Guid>(1); }
      set { SetFieldValue(1, value); }
    }

    [NECODALProperty(2, "CONSID")]
    public byte ConsId
    {
      // CONSID is a byte, so it holds only values from 0 to 255.
      get { return GetFieldByteValue(2); }
      set { SetFieldValue(2, value); }
    }

    // 255 is the column length given for CONSVALUE.
    [NECODALStrProperty(3, "CONSVALUE", 255)]
    public string ConsValue
    {
      get { return GetFieldStringValue(3); }
      set { SetFieldValue(3, value); }
    }
  }
}
