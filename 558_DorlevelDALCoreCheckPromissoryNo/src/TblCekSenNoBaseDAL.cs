/*
 * Defines the columns shared by the check and note number tables: a series char, a sequence number
 * and received and issued slip numbers at field ids 1 to 4, plus BranchId at id 1010. BranchId is
 * marked only by BranchAttribute, not a column attribute, and its id is the same 1010 that
 * MCekNoDAL and BSenNoDAL give last in NECODALClass.
 */
using System;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    ///<para>Class Name: TblCekSenNoBaseDAL</para>
    ///</summary>    
    [Serializable]
    public abstract class TblCekSenNoBaseDAL : NECODALRoot, IBranchStdColumn, IDALSystemFields
    {
        #region Proerties

        /// <summary>Column Name: SERI    </summary>
        [NECODALProperty(1, "SERI")]
        public char SerialNo
        {
            // Ids start at 1 here; no property uses id 0.
            get { return GetFieldCharValue(1); }
            set { SetFieldValue(1, value); }
        }

        /// <summary>Column Name: SIRA_NO    </summary>
        [NECODALProperty(2, "SIRA_NO")]
        public string SequenceNo
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>Column Name: ALB_NO    </summary>
        [NECODALProperty(3, "ALB_NO")]
        public string ReceivedSlipNo
        {
            get { return GetFieldStringValue(3); }
            set { SetFieldValue(3, value); }
        }

        /// <summary>Column Name: VERB_NO    </summary>
        [NECODALProperty(4, "VERB_NO")]
        public string IssuedSlipNo
        {
            get { return GetFieldStringValue(4); }
            set { SetFieldValue(4, value); }
        }


        /// <summary>Custom field BranchId </summary>
        [BranchAttribute]
        public int BranchId
        {
            // Getter and setter must keep the same id, 1010, or a branch that is set is not read
            // back.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
        #endregion
    }
}
