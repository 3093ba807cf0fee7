/*
 * Data manager for TblNdsDAL records that shows module names in place of the numeric MODNO column.
 * When RTM expression setup begins, the module list is fetched once from the data center service
 * and cached in modulList. The per-column hook then builds a key-value expression for
 * MODULEIDASSTRING that pairs module ids with their names, and hands every other column to the
 * base.
 */
using System;
using System.Linq;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Data;
using Dorlevel.WCF.DataCenter;
using System.Data;

namespace Dorlevel.DM.Common
{
    /// <summary>
    /// TblNds data manager nesnesini temsil eder.
	/// </summary>
    public class TblNdsDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblNdsDAL
	{
        /// <summary>
        /// Filled only in DoBeginSetColumnRTMExpression, and both list helpers read it, so they
        /// need that call to have run first.
        /// </summary>
        private ModulList modulList;
        private string[] GetModulNameList()
        {
            var mList = from modul in modulList
                        select modul.ModulName;

            return mList.ToArray();
        }

        /// <summary>
        /// Ids and names are projected from the same list in the same order, so the id at index i
        /// belongs to the name at index i.
        /// </summary>
        private int[] GetModulIdList()
        {
            var mList = from modul in modulList
                        select modul.ModulId;

            return mList.ToArray();
        }

        private ModulList GetModulList()
        {
            using (DataCenterFactory factory = DataCenterFactory.CreateInstance())
                return factory.Channel.GetModulList(Database.LogonDetail.currentLogonDetail);
        }

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new NdsDalValidation<gtDAL>();
        }

        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            modulList = GetModulList();
        }

        protected override string DoSetColumnRTMExpression(System.Data.DataColumn dc)
        {
            // The session argument passed to the expression builder is always empty.
            string Session = string.Empty;
            if (dc.ColumnName.Equals("MODULEIDASSTRING", StringComparison.InvariantCultureIgnoreCase))
            {
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                     "MODNO", GetModulIdList(), GetModulNameList(), Session);
            }

            return base.DoSetColumnRTMExpression(dc);
        }
    }    
}
