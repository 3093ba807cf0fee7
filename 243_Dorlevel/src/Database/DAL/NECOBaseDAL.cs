/*
 * Declares an empty NECOPersist subclass that carries serialization, COM visibility, data contract
 * and RCDesc attributes and adds no members.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Dorlevel.Core;

namespace Dorlevel.Database.DAL
{
  [Serializable]
  [ComVisible(true)]
  [DataContract]
  [Guid("26609967-AF34-4f46-BDEF-15FE889B09D7")]
  [RCDesc(0, "Base class of NECODAL")]
  public class NECOBaseDAL : Dorlevel.NECO.NECOPersist
  {
  }
}
