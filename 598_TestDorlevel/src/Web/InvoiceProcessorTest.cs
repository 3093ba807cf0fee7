/*
 * Tests that push web-style change requests into processors through SetData. Each request is a
 * Hashtable with the keys WebDataTable, MemberName, RowState and ParentKey. The first test sends
 * an insert and an update for the TBLSTHAR member of an InvoiceProcessor. The second test runs an
 * insert, two unchanged-state passes and a delete for the DMTEST member through Casabitdm.
 */
#region

using System.Collections;
using System.Data;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.NECO;
using NUnit.Framework;
using Test.Dorlevel.Database;

#endregion

namespace Test.Dorlevel.Web
{
    [TestFixture]
    public partial class InvoiceProcessorTest : BaseTestClass
    {
        [Test]
        public void SetDataDalProcessorTest()
        {
            using (var p = new InvoiceProcessor())
            {
                {
                    //INSERT
                    Hashtable h = new Hashtable();
                    // TBLSTHAR is the member name that InvoiceProcessor.GetMemberObject maps to
                    // its Kalemler list; an insert sends no table.
                    h.Add("WebDataTable", null);
                    h.Add("MemberName", "TBLSTHAR");
                    h.Add("RowState", RowState.Inserted);
                    h.Add("ParentKey", null);
                    ((IDALProcessor)p).SetData(h);
                }

                // UPDATE
                {
                    Hashtable h = new Hashtable();
                    InvoiceEDAL hh = null;

                    // data table i almak icin
                    using (var f = new InvoiceEDM())
                    {
                        // Loads an existing invoice by its key values, and its line items supply
                        // the table sent with the update.
                        hh = f.fillByPKValues('1', "000000000000019", "00001");
                        DataTable t = new DataTable();
                        t = (hh.Items).GetInternalDataTable();
                        t.Columns.Remove("Items");
                        h.Add("WebDataTable", t);
                    }
                    h.Add("MemberName", "TBLSTHAR");
                    h.Add("RowState", RowState.Modified);
                    h.Add("ParentKey", null);

                    // henüz update olsun diye data da bir degisiklik yapmadım.
                    ((IDALProcessor)p).SetData(h);
                }
                InvoiceEDAL s = p.Data;
            }
        }

        [Test]
        public void SetDataDMTest()
        {
            var test = new Casabitdm();
            // Reads one existing DMTEST row for the update passes; temp[0] below throws if the
            // query returns no rows.
            DMTESTDAL[] temp = test.getBySql("select top 1 * FROM DMTEST "); //for updating
            var newTest = new DMTESTDAL();
           

            //////////////////// INSERT ////////////////////
            Hashtable hashTable = new Hashtable();
            hashTable.Add("WebDataTable", null);
            hashTable.Add("MemberName", "DMTEST");
            hashTable.Add("RowState", RowState.Inserted);
            hashTable.Add("ParentKey", null);
                
            test.SetData(newTest, hashTable);

            //////////////////// UPDATE ////////////////////
            DataTable t = temp[0].GetInternalDataTable();

            Hashtable h = new Hashtable();
            h.Add("WebDataTable", t);
            h.Add("MemberName", "DMTEST");
            h.Add("RowState", RowState.Unchanged);
            h.Add("ParentKey", null);
            test.SetData(newTest, h);

            // B is changed on the loaded object before its internal table is read again, so this
            // second unchanged-state pass carries an edited value, unlike the first.
            temp[0].B = "update";
            Hashtable h2 = new Hashtable();
            h2.Add("WebDataTable", temp[0].GetInternalDataTable());
            h2.Add("MemberName", "DMTEST");
            h2.Add("RowState", RowState.Unchanged);
            h2.Add("ParentKey", null);
            test.SetData(newTest, h2);

            //////////////////// DELETE ////////////////////
            Hashtable hashTable_2 = new Hashtable();
            // Delete, like insert, sends no table and acts through newTest, the same object used
            // in every SetData call here.
            hashTable_2.Add("WebDataTable", null);
            hashTable_2.Add("MemberName", "DMTEST");
            hashTable_2.Add("RowState", RowState.Deleted);
            hashTable_2.Add("ParentKey", null);
            test.SetData(newTest, hashTable_2);
        }
    }
}
