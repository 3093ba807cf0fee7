/*
 * Represents a one-time recurrence that adds nothing to AJMRecurBase, passing action, start moment
 * and extra settings straight through.
 */
using System;
using Dorlevel.Core;
using System.Runtime.Serialization;


namespace Dorlevel.Core.Data
{
  [Serializable] 
  [DataContract]   
  public sealed class AJMRecurOnce : AJMRecurBase
  { 
    public AJMRecurOnce(AJMAction action, DateTime startDateTime, AJMRecurExSettings exSettings)
      :base(action, startDateTime, exSettings)
    { 
    }            
  }    
}
