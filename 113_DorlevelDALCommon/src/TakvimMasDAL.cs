/*
 * Wraps one record as eight typed properties over field slots 0 to 7 held by the inherited
 * NECODALRoot store. Each getter uses the reader for its type, and each setter hands the value to
 * SetFieldValue at the same index.
 */
using System;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Common
{
    [Serializable]
	  public class TakvimMasDAL : NECODALRoot 
    {
        public int Code
        {
          get
          {
            return GetFieldIntegerValue(0);
          }
          set
          {
            SetFieldValue(0, value);
          }
        }
        public string Description
        {
          get
          {
            return GetFieldStringValue(1);
          }
          set
          {
            SetFieldValue(1, value);
          }
        }
        /// <summary>
        /// Fixed, ShowWeek and ShowToday are plain strings, so any flag-like value is stored and
        /// returned as text with no conversion or checking here.
        /// </summary>
        public string Fixed
        {
          get
          {
            return GetFieldStringValue(2);
          }
          set
          {
            SetFieldValue(2, value);
          }
        }
        /// <summary>
        /// The query text is passed through unchanged in slot 3. Nothing in this class parses or
        /// runs it.
        /// </summary>
        public string Query
        {
          get
          {
            return GetFieldStringValue(3);
          }
          set
          {
            SetFieldValue(3, value);
          }
        }
        /// <summary>
        /// ProcessType and WeekStartDay go through the byte reader, which limits them to 0 to 255.
        /// This class does not check whether the week start is a valid day number.
        /// </summary>
        public byte ProcessType
        {
          get
          {
            return GetFieldByteValue(4);
          }
          set
          {
            SetFieldValue(4, value);
          }
        }
        public byte WeekStartDay
        {
          get
          {
            return GetFieldByteValue(5);
          }
          set
          {
            SetFieldValue(5, value);
          }
        }
        public string ShowWeek
        {
          get
          {
            return GetFieldStringValue(6);
          }
          set
          {
            SetFieldValue(6, value);
          }
        }
        public string ShowToday
        {
          get
          {
            return GetFieldStringValue(7);
          }
          set
          {
            SetFieldValue(7, value);
          }
        }
    }
}
