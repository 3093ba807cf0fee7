/*
 * Declares the serializable key and value pair for container data: a key built from logon detail,
 * module id and program id, and a value holding NDS and PackSecurity.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Diagnostics;

using Dorlevel.Resource.Common;
using Dorlevel.Customization;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Security;

namespace Dorlevel.Data
{
  [Serializable]
  [DataContract]
  public sealed class ContainerDataKey
  {
    [DataMember]
    public LogonDetail LogonDetail;

    [DataMember]
    public int ModuleId;

    [DataMember]
    public int ProgramId;

    /// <summary>
    /// Example: with no LogonDetail, module 3 and program 7 give "ContainerDataKey_3_7". With a
    /// LogonDetail, its ToString follows "ContainerDataKey" with no separator.
    /// </summary>
    public override string ToString()
    {
      if (RCCoreLib.NotAssigned(this.LogonDetail))
        return "ContainerDataKey" + "_" + (this.ModuleId) + "_" + (this.ProgramId);
      else
        return "ContainerDataKey" + this.LogonDetail.ToString() + "_" + (this.ModuleId) + "_" + (this.ProgramId);
    }

    /// <summary>
    /// The hash follows ToString, so keys with equal logon text, module id and program id hash
    /// alike.
    /// </summary>
    public override int GetHashCode()
    {
      return ToString().GetHashCode();
    }
  }

  [Serializable]
  [DataContract]
  public sealed class ContainerDataValue
  {
    [DataMember]
    public NDS NDS;

    [DataMember] 
    public PackSecurity PackSecurity;
  }

}
