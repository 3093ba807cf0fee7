/*
 * Serializable record exposing two string fields, read and written by index through the base
 * class's field methods.
 */
using System;

namespace Dorlevel.DAL.Core.Distribution
{
    
    [Serializable]

    public class DAGVASITAREH : Dorlevel.Database.DAL.NECODALRoot
    {
        /// <summary>
        /// Uses field index 0; Name uses index 1, so the two must stay distinct.
        /// </summary>
        public string VehicleCode
        {
            get { return GetFieldStringValue(0); }
            set { SetFieldValue(0, value); }
        }
        public string Name
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }
    }

}
