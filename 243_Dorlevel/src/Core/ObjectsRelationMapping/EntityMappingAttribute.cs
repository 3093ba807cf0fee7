using System;
using Dorlevel.Database.RCCommand;

namespace Dorlevel.Core.ObjectsRelationMapping
{
    /// <summary>
    /// Describes how a data manager's entity is reached from outside: the commands the web
    /// business engine may run on it, the key its parameter record is cached under and the
    /// program id its security checks use.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class EntityMappingAttribute : Attribute
    {
        public WBECommand WBECommand { get; set; }

        public string ParameterKey { get; set; }

        public int SecurityProgramId { get; set; }
    }
}
