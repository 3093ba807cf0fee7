/*
 * Invoice processor used by the web tests. It exposes the header fields of an InvoiceEDAL, its
 * supplemental description fields and a Kalemler line list as plain properties. The
 * PropertyMapping attributes pair each property name with a column, and for supplemental and line
 * fields also with a table name. GetMemberObject returns the Kalemler list when asked for the
 * TBLSTHAR member, so line-level data goes to Kalemler and not to the base handling.
 */
using System;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.NECO;

namespace Test.Dorlevel.Web
{
    public partial class InvoiceProcessorTest
    {
        //testinvoice
        [PropertyMapping("DocumentNumber", "FATIRS_NO")]
        [PropertyMapping("Date", "TARIH")]
        [PropertyMapping("UseType", "FTIRSIP", "")]
        [PropertyMapping("CustomerId", "CARI_KODU")]
        [PropertyMapping("Total", "BRUTTUTAR")]
        //test supplemental array property
        [PropertyMapping("Description1", "ACIK1", "TBLFATUEK")]
        [PropertyMapping("Description2", "ACIK2", "TBLFATUEK")]
        [PropertyMapping("Description3", "ACIK3", "TBLFATUEK")]
        [PropertyMapping("OperationDate", "STHAR_TARIH", "TBLSTHAR")]
        [PropertyMapping("Code", "STOK_KODU", "TBLSTHAR")]
        [PropertyMapping("DocumentNumber", "FISNO", "TBLSTHAR")]
        public class InvoiceProcessor : DALProcessor<InvoiceEDAL>
        {
            /// <summary>
            /// The line list is built in the constructor over Data.Items and is never replaced
            /// afterwards.
            /// </summary>
            private Kalemler fKalemler;

            /// <summary>
            /// Returns the EDAL held by the base class in fData; every header property reads and
            /// writes through it.
            /// </summary>
            public InvoiceEDAL Data
            {
                get { return fData; }
            }

            public string UseType
            {
                get { return Data.UseType; }
                set
                {
                    Data.UseType = value;
                }
            }

            public string DocumentNumber
            {
                get { return Data.DocumentNumber; }
                set { Data.DocumentNumber = value; }
            }

            public string CustomerId
            {
                get { return Data.CustomerId; }
                set { Data.CustomerId = value; }
            }

            public DateTime Date
            {
                get { return Data.Date; }
                set { Data.Date = value; }
            }

            public double Total
            {
                get { return Data.Total; }
                set { Data.Total = value; }
            }

            /// <summary>
            /// The supplemental fields forward to Data.Supplemental, matching the TBLFATUEK
            /// mappings above.
            /// </summary>
            public string Description1
            {
                get { return Data.Supplemental.Description1; }
                set { Data.Supplemental.Description1 = value; }
            }

            public string Description2
            {
                get { return Data.Supplemental.Description2; }
                set { Data.Supplemental.Description2 = value; }
            }

            public string Description3
            {
                get { return Data.Supplemental.Description3; }
                set { Data.Supplemental.Description3 = value; }
            }

            public Kalemler Kalemler
            {
                get { return fKalemler; }
            }

            public InvoiceProcessor() : base(new InvoiceEDAL())
            {
                // StartNewRecord runs before Kalemler is created, so the processor starts on a new
                // invoice record and the line list wraps that record's Items.
                Data.StartNewRecord();
                fKalemler = new Kalemler(Data.Items);
            }

            protected override object GetMemberObject(string memberName, object[] parentKey, System.Collections.Hashtable membersInfo)
            {
                switch (memberName)
                {
                    // TBLSTHAR matches the table named in the line-item mappings; any other member
                    // falls back to the base lookup.
                    case "TBLSTHAR":
                        return Kalemler;
                   
                    default:
                        return base.GetMemberObject(memberName, parentKey, membersInfo);
                }
            }

            /// <summary>
            /// Supplies a fresh InvoiceEDAL on each call.
            /// </summary>
            protected override InvoiceEDAL GetNewEDAL()
            {
                return new InvoiceEDAL();
            }
        }
    }
}
