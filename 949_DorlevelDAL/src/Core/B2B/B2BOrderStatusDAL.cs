/*
 * Maps one row of the B2B_SIPARIS_DURUM table onto typed properties over the NECODALRoot field
 * store. Each property pairs a column name with a numeric field index, forwarding its getter to
 * the typed Get...Value call and its setter to SetFieldValue for that same index, so the class
 * keeps no fields of its own. Indexes run 0 to 10 in declaration order.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;

namespace Dorlevel.DAL.Core.B2B
{
    [Serializable]
    [NECODALClass(PackageType.Base, 0, "B2B_SIPARIS_DURUM", "B2B_SIPARIS_DURUM", 0, 1)]
    public class B2BOrderStatusDAL : NECODALRoot
    {
        /// <summary>
        /// The attribute index, the getter index and the setter index must all match; if two
        /// properties named the same index they would read and write one shared slot.
        /// </summary>
        [NECODALProperty(0, "SIPARISNO")]
        public string OrderId
        {
            get
            {
                return GetFieldStringValue(0);
            }
            set
            {
                SetFieldValue(0, value);
            }
        }

        [NECODALProperty(1, "CARIKOD")]
        public string CustomerId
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


        [NECODALProperty(2, "CARIISIM")]
        public string CustomerName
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
        /// Date columns come back through GetFieldDateValue as DateTime; OrderDate, ConfirmDate and
        /// PreferredDeliveryDate are stored independently, and no ordering between them is checked
        /// here.
        /// </summary>
        [NECODALProperty(3, "SIPARISTARIHI")]
        public DateTime OrderDate
        {
            get
            {
                return GetFieldDateValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "ONAYTARIHI")]
        public DateTime ConfirmDate
        {
            get
            {
                return GetFieldDateValue(4);
            }

            set
            {
                SetFieldValue(4, value);
            }
        }


        [NECODALProperty(5, "ISTENENTESLIMTARIHI")]
        public DateTime PreferredDeliveryDate
        {
            get
            {
                return GetFieldDateValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        [NECODALProperty(6, "PLASIYERKODU")]
        public string SalesRepresantative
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


        /// <summary>
        /// NETTUTAR, KDV and BRUTTUTAR are three separate double slots (7, 8, 9); nothing in this
        /// class computes one from the others, so callers must keep them consistent themselves.
        /// </summary>
        [NECODALProperty(7, "NETTUTAR")]
        public double FinalTotal
        {
            get
            {
                return GetFieldDoubleValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }


        [NECODALProperty(8, "KDV")]
        public double VAT
        {
            get
            {
                return (double)GetFieldDoubleValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }


        [NECODALProperty(9, "BRUTTUTAR")]
        public double Total
        {
            get
            {
                return GetFieldDoubleValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }


        /// <summary>
        /// TIP is held as a free string, not an enum, so any value passed to the setter is stored
        /// as given.
        /// </summary>
        [NECODALProperty(10, "TIP")]
        public string OrderType
        {
            get
            {
                return GetFieldStringValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

    }
}
