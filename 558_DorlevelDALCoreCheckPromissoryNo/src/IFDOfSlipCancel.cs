/*
 * Carries slip cancellation input as four values kept in NECOInputData under string keys equal to
 * the property names: slip number, table name, module id and a branch-filter flag. Each getter and
 * setter must use the same key, or a value set is not read back. It is COM-visible under a fixed
 * Guid.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [RCDesc(0, "Slip Cancel Data")]
    [Serializable]
    [Guid("E9600E44-3156-434e-A5F4-5530DBD8F7F8")]
    [ComVisible(true)]
    public class IFDOfSlipCancel : NECOInputData
    {
        public string SlipNo
        {
            get { return GetValue<string>("SlipNo"); }
            set { SetValue<string>("SlipNo", value); }
        }

        public string TableName
        {
            get { return GetValue<string>("TableName"); }
            set { SetValue<string>("TableName", value); }
        }

        public int ModuleId
        {
            get { return GetValue<int>("ModuleId"); }
            set { SetValue<int>("ModuleId", value); }
        }

        public bool BranchFilter
        {
            get { return GetValue<bool>("BranchFilter"); }
            set { SetValue<bool>("BranchFilter", value); }
        }
        
    }
}
