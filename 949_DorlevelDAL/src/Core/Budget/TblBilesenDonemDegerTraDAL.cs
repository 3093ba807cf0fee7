/*
 * Maps one budget component's values for one period to typed properties, each reading and writing
 * a numbered field through the NECODALRoot helpers. The row carries three value sets: actual (G_
 * columns), plan (P_) and forecast (F_). Each set has quantity, price, amount, and
 * foreign-currency amount and price, plus a firm-currency amount and price. IncKeyNo sits at field
 * 1020 and is named in the class index list. No property computes or checks any value, so amounts
 * are stored exactly as set, independent of quantity and price.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Budget
{
    /// <summary>
    /// The class lists field 1020, which is the IncKeyNo index, and names its sequence after the
    /// table. The RCDesc, sequence and table names all repeat TBLBILESENDONEMDEGERTRA.
    /// </summary>
    [Serializable]
    [RCDesc(0, "TBLBILESENDONEMDEGERTRA")]
    [TableSequenceName("TBLBILESENDONEMDEGERTRA_SEQ")]
    [NECODALClass((PackageType)1, 0, "TBLBILESENDONEMDEGERTRA", "TBLBILESENDONEMDEGERTRA", new int[] {1020})]
    public class TblBilesenDonemDegerTraDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
    {
        // The record id sits at index 1020, outside the table column numbers 1 to 41. Its column
        // name is given in the RecId attribute rather than by an index.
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

        // Component and period ids are ints at indices 1 and 2; this class declares no index 0.
        [NECODALProperty(1, "BILESEN_ID")]
        public int ComponentId
        {
            get
            {
                return this.GetFieldIntegerValue(1);
            }
            set
            {
                this.SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "DONEM_ID")]
        public int TermId
        {
            get
            {
                return this.GetFieldIntegerValue(2);
            }
            set
            {
                this.SetFieldValue(2, value);
            }
        }

        // The actual group uses indices 3 to 7: quantity, price, amount, then FX amount and FX
        // price. Plan (8 to 12) and forecast (13 to 17) repeat this order at offsets of 5 and 10,
        // so PlanPrice is 4 + 5 = 9.
        [NECODALProperty(3, "G_MIKTAR")]
        public double ActualQuantity
        {
            get
            {
                return this.GetFieldDoubleValue(3);
            }
            set
            {
                this.SetFieldValue(3, value);
            }
        }

        // Price is a double like all the value columns, so decimal fractions such as 0.1 are kept
        // only approximately.
        [NECODALProperty(4, "G_FIYAT")]
        public double ActualPrice
        {
            get
            {
                return this.GetFieldDoubleValue(4);
            }
            set
            {
                this.SetFieldValue(4, value);
            }
        }

        // Setting ActualAmount does not touch quantity or price, and changing either of those
        // leaves this field as it was, so callers keep them consistent.
        [NECODALProperty(5, "G_TUTAR")]
        public double ActualAmount
        {
            get
            {
                return this.GetFieldDoubleValue(5);
            }
            set
            {
                this.SetFieldValue(5, value);
            }
        }

        // FX amount at 6 comes before FX price at 7, the reverse of the local pair, where price at
        // 4 comes before amount at 5.
        [NECODALProperty(6, "G_DOVTUTAR")]
        public double ActualFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue(6);
            }
            set
            {
                this.SetFieldValue(6, value);
            }
        }

        [NECODALProperty(7, "G_DOVFIYAT")]
        public double ActualFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue(7);
            }
            set
            {
                this.SetFieldValue(7, value);
            }
        }

        // The plan group starts at 8, five past ActualQuantity at 3.
        [NECODALProperty(8, "P_MIKTAR")]
        public double PlanQuantity
        {
            get
            {
                return this.GetFieldDoubleValue(8);
            }
            set
            {
                this.SetFieldValue(8, value);
            }
        }

        [NECODALProperty(9, "P_FIYAT")]
        public double PlanPrice
        {
            get
            {
                return this.GetFieldDoubleValue(9);
            }
            set
            {
                this.SetFieldValue(9, value);
            }
        }

        // Plan amount, like the actual one, is stored independently of plan quantity and price.
        [NECODALProperty(10, "P_TUTAR")]
        public double PlanAmount
        {
            get
            {
                return this.GetFieldDoubleValue(10);
            }
            set
            {
                this.SetFieldValue(10, value);
            }
        }

        // Plan FX amount at 11 comes before plan FX price at 12, keeping the actual group's FX
        // order.
        [NECODALProperty(11, "P_DOVTUTAR")]
        public double PlanFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue(11);
            }
            set
            {
                this.SetFieldValue(11, value);
            }
        }

        [NECODALProperty(12, "P_DOVFIYAT")]
        public double PlanFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue(12);
            }
            set
            {
                this.SetFieldValue(12, value);
            }
        }

        // The forecast group starts at 13, ten past ActualQuantity, and ends with ForecastFXPrice
        // at 17.
        [NECODALProperty(13, "F_MIKTAR")]
        public double ForecastQuantity
        {
            get
            {
                return this.GetFieldDoubleValue(13);
            }
            set
            {
                this.SetFieldValue(13, value);
            }
        }

        [NECODALProperty(14, "F_FIYAT")]
        public double ForecastPrice
        {
            get
            {
                return this.GetFieldDoubleValue(14);
            }
            set
            {
                this.SetFieldValue(14, value);
            }
        }

        [NECODALProperty(15, "F_TUTAR")]
        public double ForecastAmount
        {
            get
            {
                return this.GetFieldDoubleValue(15);
            }
            set
            {
                this.SetFieldValue(15, value);
            }
        }

        // Forecast FX amount at 16 and FX price at 17 close the third group.
        [NECODALProperty(16, "F_DOVTUTAR")]
        public double ForecastFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue(16);
            }
            set
            {
                this.SetFieldValue(16, value);
            }
        }

        [NECODALProperty(17, "F_DOVFIYAT")]
        public double ForecastFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue(17);
            }
            set
            {
                this.SetFieldValue(17, value);
            }
        }

        // The firm-currency pairs use 21 to 26, amount then price in each pair: actual at 21 and
        // 22, plan at 23 and 24, forecast at 25 and 26.
        [NECODALProperty(21, "G_FIRMADOVTUTAR")]
        public double ActualFirmFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue(21);
            }
            set
            {
                this.SetFieldValue(21, value);
            }
        }

        [NECODALProperty(22, "G_FIRMADOVFIYAT")]
        public double ActualFirmFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue(22);
            }
            set
            {
                this.SetFieldValue(22, value);
            }
        }

        // The plan firm-currency pair uses 23 for amount and 24 for price, two past the actual
        // pair.
        [NECODALProperty(23, "P_FIRMADOVTUTAR")]
        public double PlanFirmFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue(23);
            }
            set
            {
                this.SetFieldValue(23, value);
            }
        }

        [NECODALProperty(24, "P_FIRMADOVFIYAT")]
        public double PlanFirmFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue(24);
            }
            set
            {
                this.SetFieldValue(24, value);
            }
        }

        // The forecast firm-currency pair uses 25 and 26, ending the value columns before the
        // reserved block at 28.
        [NECODALProperty(25, "F_FIRMADOVTUTAR")]
        public double ForecastFirmFXAmount
        {
            get
            {
                return this.GetFieldDoubleValue(25);
            }
            set
            {
                this.SetFieldValue(25, value);
            }
        }

        [NECODALProperty(26, "F_FIRMADOVFIYAT")]
        public double ForecastFirmFXPrice
        {
            get
            {
                return this.GetFieldDoubleValue(26);
            }
            set
            {
                this.SetFieldValue(26, value);
            }
        }

        // The reserved block runs from 28 to 41 in a fixed order: two strings (28, 29), four
        // shorts (30 to 33), four doubles (34 to 37) and four dates (38 to 41).
        [NECODALProperty(28, "C_YEDEK1")]
        public string ReservedChar1
        {
            get
            {
                return this.GetFieldStringValue(28);
            }
            set
            {
                this.SetFieldValue(28, value);
            }
        }

        [NECODALProperty(29, "C_YEDEK2")]
        public string ReservedChar2
        {
            get
            {
                return this.GetFieldStringValue(29);
            }
            set
            {
                this.SetFieldValue(29, value);
            }
        }

        // Reserved integers are short, so each holds only values from -32768 to 32767.
        [NECODALProperty(30, "I_YEDEK1")]
        public short ReservedInt1
        {
            get
            {
                return this.GetFieldSmallIntValue(30);
            }
            set
            {
                this.SetFieldValue(30, value);
            }
        }

        [NECODALProperty(31, "I_YEDEK2")]
        public short ReservedInt2
        {
            get
            {
                return this.GetFieldSmallIntValue(31);
            }
            set
            {
                this.SetFieldValue(31, value);
            }
        }

        [NECODALProperty(32, "I_YEDEK3")]
        public short ReservedInt3
        {
            get
            {
                return this.GetFieldSmallIntValue(32);
            }
            set
            {
                this.SetFieldValue(32, value);
            }
        }

        [NECODALProperty(33, "I_YEDEK4")]
        public short ReservedInt4
        {
            get
            {
                return this.GetFieldSmallIntValue(33);
            }
            set
            {
                this.SetFieldValue(33, value);
            }
        }

        // Reserved floats are doubles read with GetFieldDoubleValue, the same accessor the value
        // columns use.
        [NECODALProperty(34, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get
            {
                return this.GetFieldDoubleValue(34);
            }
            set
            {
                this.SetFieldValue(34, value);
            }
        }

        [NECODALProperty(35, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get
            {
                return this.GetFieldDoubleValue(35);
            }
            set
            {
                this.SetFieldValue(35, value);
            }
        }

        [NECODALProperty(36, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get
            {
                return this.GetFieldDoubleValue(36);
            }
            set
            {
                this.SetFieldValue(36, value);
            }
        }

        [NECODALProperty(37, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get
            {
                return this.GetFieldDoubleValue(37);
            }
            set
            {
                this.SetFieldValue(37, value);
            }
        }

        // Reserved dates are DateTime values, a non-nullable type, so these getters cannot return
        // null for an unset date.
        [NECODALProperty(38, "D_YEDEK1")]
        public DateTime ReservedDateTime1
        {
            get
            {
                return this.GetFieldDateValue(38);
            }
            set
            {
                this.SetFieldValue(38, value);
            }
        }

        [NECODALProperty(39, "D_YEDEK2")]
        public DateTime ReservedDateTime2
        {
            get
            {
                return this.GetFieldDateValue(39);
            }
            set
            {
                this.SetFieldValue(39, value);
            }
        }

        [NECODALProperty(40, "D_YEDEK3")]
        public DateTime ReservedDateTime3
        {
            get
            {
                return this.GetFieldDateValue(40);
            }
            set
            {
                this.SetFieldValue(40, value);
            }
        }

        [NECODALProperty(41, "D_YEDEK4")]
        public DateTime ReservedDateTime4
        {
            get
            {
                return this.GetFieldDateValue(41);
            }
            set
            {
                this.SetFieldValue(41, value);
            }
        }

        // The standard insert and update columns use 1000 to 1003, the same numbers as the other
        // table classes: 1000 is insert user, 1001 insert time, 1002 update user and 1003 update
        // time.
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

        // Update time and user use 1003 and 1002, each one above its insert counterpart.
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
