/*
 * Settings of a platform lookup editor: caller UI, description control id, return and description
 * DB fields, and multiple selection.
 */
using System;

namespace Dorlevel.Core.UI
{
    public interface IPlatformLookUpEditor
    {
        String CallerUI { get; set; }
        String DescriptionObjID { get; set; }
        String ReturnColDBFields { get; set; }
        String DescriptionDBFields { get; set; }
        Boolean IsMultipleSelection { get; set; }
    }
}
