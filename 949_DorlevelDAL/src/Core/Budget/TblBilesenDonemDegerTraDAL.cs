using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// One row holds a component's figures for one term. Actual (G_), plan (P_) and forecast (F_)
    /// figures each come as quantity, price, amount, FX amount, FX price, firm FX amount and firm
    /// FX price. Ids come from TBLBILESENDONEMDEGERTRA_SEQ. Unlike the role table, this record has
    /// no branch column.
    /// </summary>
    [Serializable]
    [RCDesc((byte)0, "TBLBILESENDONEMDEGERTRA")]
    [TableSequenceName("TBLBILESENDONEMDEGERTRA_SEQ")]
    [NECODALClass((PackageType)1, (byte)0, "TBLBILESENDONEMDEGERTRA", "TBLBILESENDONEMDEGERTRA", new int[] {1020})]
    public class TblBilesenDonemDegerTraDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        // Field 1020 is the only key named on the class attribute, so keep the two equal.
        [CommonDALFields.RecId("INCKEYNO")]
        public int IncKeyNo
        {
            get
            {
                return this.GetFieldIntegerValue(1020);
            }
            set
            {
                this.SetFieldValue(1020, value);
            }
        }

        // ComponentId and TermId together place the row under a component and a term. Nothing in
        // this class stops two rows from sharing the same pair.
        [NECODALProperty((byte)1, "BILESEN_ID")]
        public int ComponentId
        {
            get
            {
                return this.GetFieldIntegerValue((byte)1);
            }
            set
            {
                this.SetFieldValue((byte)1, value);
            }
        }

        [NECODALProperty((byte)2, "DONEM_ID")]
        public int TermId
        {
            get
            {
                return this.GetFieldIntegerValue((byte)2);
            }
            set
            {
                this.SetFieldValue((byte)2, value);
            }
        }

        // Quantity, price and amount are stored as separate doubles. Nothing here recomputes one
        // from the others, so whoever sets them keeps them consistent.
        [NECODALProperty((byte)3, "G_MIKTAR")]
        public double ActualQuantity
        {
            get
            {
                return this.GetFieldDoubleValue((byte)3);
            }
            set
            {
                this.SetFieldValue((byte)3, value);
            }
        }

        [NECODALProperty((byte)4, "G_FIYAT")]
        public double ActualPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)4);
            }
            set
            {
                this.SetFieldValue((byte)4, value);
            }
        }

        [NECODALProperty((byte)5, "G_TUTAR")]
        public double ActualAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)5);
            }
            set
            {
                this.SetFieldValue((byte)5, value);
            }
        }

        // The FX amount and price sit beside the local amount and price in each group, amount
        // first.
        [NECODALProperty((byte)6, "G_DOVTUTAR")]
        public double ActualFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)6);
            }
            set
            {
                this.SetFieldValue((byte)6, value);
            }
        }

        [NECODALProperty((byte)7, "G_DOVFIYAT")]
        public double ActualFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)7);
            }
            set
            {
                this.SetFieldValue((byte)7, value);
            }
        }

        // Plan figures use ids 8 to 12, in the same order as the actual group at ids 3 to 7.
        [NECODALProperty((byte)8, "P_MIKTAR")]
        public double PlanQuantity
        {
            get
            {
                return this.GetFieldDoubleValue((byte)8);
            }
            set
            {
                this.SetFieldValue((byte)8, value);
            }
        }

        [NECODALProperty((byte)9, "P_FIYAT")]
        public double PlanPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)9);
            }
            set
            {
                this.SetFieldValue((byte)9, value);
            }
        }

        [NECODALProperty((byte)10, "P_TUTAR")]
        public double PlanAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)10);
            }
            set
            {
                this.SetFieldValue((byte)10, value);
            }
        }

        [NECODALProperty((byte)11, "P_DOVTUTAR")]
        public double PlanFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)11);
            }
            set
            {
                this.SetFieldValue((byte)11, value);
            }
        }

        [NECODALProperty((byte)12, "P_DOVFIYAT")]
        public double PlanFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)12);
            }
            set
            {
                this.SetFieldValue((byte)12, value);
            }
        }

        // Forecast figures use ids 13 to 17 and follow the same order again.
        [NECODALProperty((byte)13, "F_MIKTAR")]
        public double ForecastQuantity
        {
            get
            {
                return this.GetFieldDoubleValue((byte)13);
            }
            set
            {
                this.SetFieldValue((byte)13, value);
            }
        }

        [NECODALProperty((byte)14, "F_FIYAT")]
        public double ForecastPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)14);
            }
            set
            {
                this.SetFieldValue((byte)14, value);
            }
        }

        [NECODALProperty((byte)15, "F_TUTAR")]
        public double ForecastAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)15);
            }
            set
            {
                this.SetFieldValue((byte)15, value);
            }
        }

        [NECODALProperty((byte)16, "F_DOVTUTAR")]
        public double ForecastFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)16);
            }
            set
            {
                this.SetFieldValue((byte)16, value);
            }
        }

        [NECODALProperty((byte)17, "F_DOVFIYAT")]
        public double ForecastFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)17);
            }
            set
            {
                this.SetFieldValue((byte)17, value);
            }
        }

        // Firm FX pairs start at id 21. Ids 18 to 20 and 27 are not mapped in this class. Leave
        // the numbering as it is, because each id is tied to its column.
        [NECODALProperty((byte)21, "G_FIRMADOVTUTAR")]
        public double ActualFirmFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)21);
            }
            set
            {
                this.SetFieldValue((byte)21, value);
            }
        }

        // Each firm FX price pairs with the firm FX amount just above it, one id apart.
        [NECODALProperty((byte)22, "G_FIRMADOVFIYAT")]
        public double ActualFirmFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)22);
            }
            set
            {
                this.SetFieldValue((byte)22, value);
            }
        }

        [NECODALProperty((byte)23, "P_FIRMADOVTUTAR")]
        public double PlanFirmFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)23);
            }
            set
            {
                this.SetFieldValue((byte)23, value);
            }
        }

        [NECODALProperty((byte)24, "P_FIRMADOVFIYAT")]
        public double PlanFirmFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)24);
            }
            set
            {
                this.SetFieldValue((byte)24, value);
            }
        }

        [NECODALProperty((byte)25, "F_FIRMADOVTUTAR")]
        public double ForecastFirmFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue((byte)25);
            }
            set
            {
                this.SetFieldValue((byte)25, value);
            }
        }

        [NECODALProperty((byte)26, "F_FIRMADOVFIYAT")]
        public double ForecastFirmFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue((byte)26);
            }
            set
            {
                this.SetFieldValue((byte)26, value);
            }
        }

        // Spare columns use ids 28 to 41. The column names match the role table but the ids
        // differ, so the field ids of the two classes are not interchangeable.
        [NECODALProperty((byte)28, "C_YEDEK1")]
        public string ReservedChar1
        {
            get
            {
                return this.GetFieldStringValue((byte)28);
            }
            set
            {
                this.SetFieldValue((byte)28, value);
            }
        }

        [NECODALProperty((byte)29, "C_YEDEK2")]
        public string ReservedChar2
        {
            get
            {
                return this.GetFieldStringValue((byte)29);
            }
            set
            {
                this.SetFieldValue((byte)29, value);
            }
        }

        [NECODALProperty((byte)30, "I_YEDEK1")]
        public short ReservedInt1
        {
            get
            {
                return (short)this.GetFieldSmallIntValue((byte)30);
            }
            set
            {
                this.SetFieldValue((byte)30, value);
            }
        }

        [NECODALProperty((byte)31, "I_YEDEK2")]
        public short ReservedInt2
        {
            get
            {
                return (short)this.GetFieldSmallIntValue((byte)31);
            }
            set
            {
                this.SetFieldValue((byte)31, value);
            }
        }

        [NECODALProperty((byte)32, "I_YEDEK3")]
        public short ReservedInt3
        {
            get
            {
                return (short)this.GetFieldSmallIntValue((byte)32);
            }
            set
            {
                this.SetFieldValue((byte)32, value);
            }
        }

        [NECODALProperty((byte)33, "I_YEDEK4")]
        public short ReservedInt4
        {
            get
            {
                return (short)this.GetFieldSmallIntValue((byte)33);
            }
            set
            {
                this.SetFieldValue((byte)33, value);
            }
        }

        [NECODALProperty((byte)34, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get
            {
                return this.GetFieldDoubleValue((byte)34);
            }
            set
            {
                this.SetFieldValue((byte)34, value);
            }
        }

        [NECODALProperty((byte)35, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get
            {
                return this.GetFieldDoubleValue((byte)35);
            }
            set
            {
                this.SetFieldValue((byte)35, value);
            }
        }

        [NECODALProperty((byte)36, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get
            {
                return this.GetFieldDoubleValue((byte)36);
            }
            set
            {
                this.SetFieldValue((byte)36, value);
            }
        }

        [NECODALProperty((byte)37, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get
            {
                return this.GetFieldDoubleValue((byte)37);
            }
            set
            {
                this.SetFieldValue((byte)37, value);
            }
        }

        [NECODALProperty((byte)38, "D_YEDEK1")]
        public DateTime ReservedDateTime1
        {
            get
            {
                return this.GetFieldDateValue((byte)38);
            }
            set
            {
                this.SetFieldValue((byte)38, value);
            }
        }

        [NECODALProperty((byte)39, "D_YEDEK2")]
        public DateTime ReservedDateTime2
        {
            get
            {
                return this.GetFieldDateValue((byte)39);
            }
            set
            {
                this.SetFieldValue((byte)39, value);
            }
        }

        [NECODALProperty((byte)40, "D_YEDEK3")]
        public DateTime ReservedDateTime3
        {
            get
            {
                return this.GetFieldDateValue((byte)40);
            }
            set
            {
                this.SetFieldValue((byte)40, value);
            }
        }

        [NECODALProperty((byte)41, "D_YEDEK4")]
        public DateTime ReservedDateTime4
        {
            get
            {
                return this.GetFieldDateValue((byte)41);
            }
            set
            {
                this.SetFieldValue((byte)41, value);
            }
        }

        // Fields 1000 to 1003 hold the insert and update user and time, the same ids the role
        // table uses.
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get
            {
                return this.GetFieldDateValue(1001);
            }
            set
            {
                this.SetFieldValue(1001, value);
            }
        }

        [InsertUser]
        public string InsertOwner
        {
            get
            {
                return this.GetFieldStringValue(1000);
            }
            set
            {
                this.SetFieldValue(1000, value);
            }
        }

        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return this.GetFieldDateValue(1003);
            }
            set
            {
                this.SetFieldValue(1003, value);
            }
        }

        [UpdateUser]
        public string UpdateOwner
        {
            get
            {
                return this.GetFieldStringValue(1002);
            }
            set
            {
                this.SetFieldValue(1002, value);
            }
        }

        
    }
}
