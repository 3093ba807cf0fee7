using System.Collections.Generic;
using System.Xml.Serialization;

namespace Dorlevel.WEB.UI
{
    /// <summary>
    /// Page group of a module (records, operations, reports) in the site map.
    /// </summary>
    public class ModuleGroupItem
    {
        [XmlAttribute]
        public ModuleGroupType GroupType;

        [XmlAttribute]
        public string Title;

        [XmlElement("Program")]
        public List<ProgramItem> Programs = new List<ProgramItem>();

        public ModuleGroupItem() { }

        public ModuleGroupItem(ModuleGroupType groupType, string title)
        {
            GroupType = groupType;
            Title = title;
        }

        public void AddProgramItem(ProgramItem programItem)
        {
            Programs.Add(programItem);
        }
    }
}
