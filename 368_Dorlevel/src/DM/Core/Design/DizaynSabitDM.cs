/*
 * Reads and labels the TBLDIZAYNSABIT design table. DizaynSabitDM runs single-column lookups that
 * translate between design number (DIZAYNNO), name (DZNADI) and type (DIZAYNTIPI); each lookup
 * builds its SQL by string concatenation and runs it on a fresh, disposed instance.
 * UIDizaynSabitDM loads 31 localized labels once and then maps the numeric DIZAYNTIPI values 1 to
 * 31 onto them for a DESIGNTYPEASSTRING display column. UIDizaynSabitTasarımDM deletes a design by
 * primary key.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Design;
using System.Data;

namespace Dorlevel.DM.Core.Design
{
    public class DizaynSabitDM : TblDizaynSabitDM<DizaynSabitDAL>
    {
        /// <summary>
        /// Returns every design name of the given type, or an empty table when there are none. The
        /// int is appended to the SQL directly.
        /// </summary>
        public DataTable GetDesignNamesByDocumentType(int documentType)
        {
            using (DizaynSabitDM dizaynsabitdm = new DizaynSabitDM())
            {                
                return dizaynsabitdm.Fill("SELECT DZNADI FROM TBLDIZAYNSABIT WHERE DIZAYNTIPI = " + documentType);
            }
        }

        /// <summary>
        /// Returns the DZNADI of the first matching row, or String.Empty when there is no match.
        /// </summary>
        public string GetDesignNameByDesignID(int designID)
        {
            using (DizaynSabitDM dizaynsabitdm = new DizaynSabitDM())
            {
                DataTable dizaynSabitDT = dizaynsabitdm.Fill("SELECT DZNADI FROM TBLDIZAYNSABIT WHERE DIZAYNNO = " + designID);
                if(dizaynSabitDT.Rows.Count > 0)
                    return dizaynSabitDT.Rows[0]["DZNADI"].ToString();
                else return String.Empty;
            }
        }

        /// <summary>
        /// When names repeat, the DIZAYNNO of the first returned row is used. -1 means not found.
        /// The name is quoted with apostrophes doubled, and null is treated as an empty name.
        /// </summary>
        public int GetDesignIDByDesignName(string designName)
        {
            using (DizaynSabitDM dizaynsabitdm = new DizaynSabitDM())
            {
                DataTable dizaynSabitDT = dizaynsabitdm.Fill("SELECT DIZAYNNO FROM TBLDIZAYNSABIT WHERE DZNADI = '" + (designName ?? String.Empty).Replace("'", "''") + "'");
                if (dizaynSabitDT.Rows.Count > 0)
                    return Convert.ToInt32(dizaynSabitDT.Rows[0]["DIZAYNNO"]);
                else return -1;
            }
        }

        /// <summary>
        /// True when at least one row carries this exact name. SELECT * is used only to count rows.
        /// </summary>
        public bool IsDesignNameExists(string designName)
        {
            using (DizaynSabitDM dizaynsabitdm = new DizaynSabitDM())
            {
                DataTable dizaynSabitDT = dizaynsabitdm.Fill("SELECT * FROM TBLDIZAYNSABIT WHERE DZNADI = '" + (designName ?? String.Empty).Replace("'", "''") + "'");
                if (dizaynSabitDT.Rows.Count > 0)
                    return true;
                else return false;
            }
        }

    }

    /// <summary>
    /// Adds a localized DESIGNTYPEASSTRING column to any UI design data manager.
    /// </summary>
    public class UIDizaynSabitDM<gtDAL> : TblDizaynSabitDM<gtDAL> where gtDAL : UIDizaynSabitDAL
    {
        /// <summary>
        /// Holds 31 labels, filled by DoBeginSetColumnRTMExpression and read by position in
        /// DoSetColumnRTMExpression.
        /// </summary>
        private string[] langResValues;

        /// <summary>
        /// Fetches every label in one GetResources call for the current logon. The returned array
        /// order follows the list order, which the index mapping below depends on.
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            System.Collections.Generic.List<Dorlevel.Core.LanguageResource> l = new System.Collections.Generic.List<Dorlevel.Core.LanguageResource>();
            l.Add(new Dorlevel.Core.LanguageResource(29,262));
            l.Add(new Dorlevel.Core.LanguageResource(29,263));
            l.Add(new Dorlevel.Core.LanguageResource(29,264));
            l.Add(new Dorlevel.Core.LanguageResource(29,265));
            l.Add(new Dorlevel.Core.LanguageResource(29,266));
            l.Add(new Dorlevel.Core.LanguageResource(29,267));
            l.Add(new Dorlevel.Core.LanguageResource(29,268));
            l.Add(new Dorlevel.Core.LanguageResource(29,269));
            l.Add(new Dorlevel.Core.LanguageResource(29,270));
            l.Add(new Dorlevel.Core.LanguageResource(29,271));
            l.Add(new Dorlevel.Core.LanguageResource(29,176));
            l.Add(new Dorlevel.Core.LanguageResource(29,272));
            l.Add(new Dorlevel.Core.LanguageResource(29,178));
            l.Add(new Dorlevel.Core.LanguageResource(29,273));
            l.Add(new Dorlevel.Core.LanguageResource(29,274));
            l.Add(new Dorlevel.Core.LanguageResource(29,181));
            l.Add(new Dorlevel.Core.LanguageResource(29,182));
            l.Add(new Dorlevel.Core.LanguageResource(29,183));
            l.Add(new Dorlevel.Core.LanguageResource(29,275));
            l.Add(new Dorlevel.Core.LanguageResource(29,185));
            l.Add(new Dorlevel.Core.LanguageResource(29,186));
            l.Add(new Dorlevel.Core.LanguageResource(29,187));
            l.Add(new Dorlevel.Core.LanguageResource(29,188));
            l.Add(new Dorlevel.Core.LanguageResource(29,190));
            l.Add(new Dorlevel.Core.LanguageResource(29,191));
            l.Add(new Dorlevel.Core.LanguageResource(29,192));
            l.Add(new Dorlevel.Core.LanguageResource(29,193));
            l.Add(new Dorlevel.Core.LanguageResource(29,276));
            l.Add(new Dorlevel.Core.LanguageResource(29,195));
            l.Add(new Dorlevel.Core.LanguageResource(29,327));
            l.Add(new Dorlevel.Core.LanguageResource(29,339));
            this.langResValues = Dorlevel.Core.LanguageContext.GetResources(Dorlevel.Database.LogonDetail.currentLogonDetail, l);
        }

        /// <summary>
        /// Relies on langResValues having been filled beforehand: if it is still null, indexing it
        /// throws, and fewer than 31 returned labels cause an index exception.
        /// </summary>
        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            if (dc.ColumnName.Equals("DESIGNTYPEASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                string l = "DIZAYNTIPI";
                // Key i pairs with langResValues[i-1]. For example, DIZAYNTIPI 1 pairs with the
                // first label, and 31 pairs with the last.
                int[] m = new int[31]{1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31};
                string[] k = new string[31]{langResValues[0],langResValues[1],langResValues[2],langResValues[3],langResValues[4],langResValues[5],langResValues[6],langResValues[7],langResValues[8],langResValues[9],langResValues[10],langResValues[11],langResValues[12],langResValues[13],langResValues[14],langResValues[15],langResValues[16],langResValues[17],langResValues[18],langResValues[19],langResValues[20],langResValues[21],langResValues[22],langResValues[23],langResValues[24],langResValues[25],langResValues[26],langResValues[27],langResValues[28],langResValues[29],langResValues[30]};                    
                
                // Passes the source column name, the 31 keys, the 31 labels and the first label as
                // the last argument.
                return Dorlevel.Database.DAL.RTMColumnExpressionAttribute.GetKeyValueExpression(l, m, k, langResValues[0]);
            }

            // Every column other than DESIGNTYPEASSTRING keeps the base behaviour.
            return base.DoSetColumnRTMExpression(dc);
        }
    }
    
    /// <summary>
    /// Adds deletion by primary key to the UI design data manager.
    /// </summary>
    public class UIDizaynSabitTasarımDM : UIDizaynSabitDM<UIDizaynSabitTasarımDAL>
    {
        /// <summary>
        /// Deletes the row whose single primary key equals pk through a new, disposed instance.
        /// </summary>
        public DataTable deleteDesign(int pk)
        {
            using (UIDizaynSabitTasarımDM dzyndm = new UIDizaynSabitTasarımDM())
            {
                dzyndm.DeleteByPKValues(new object[] { pk });
            }
            // Null is returned in every case, so callers get no table back.
            return null;
        }
    }
}
