/*
 * Runs InvoiceEDM and FatuIrsDM against the live database: a keyed lookup, top-ten reads, first
 * and last navigation, delete and insert. It also serializes an InvoiceEDAL with
 * DataContractSerializer, both on its own and inside a DataTable column. Known-type lists give the
 * serializer the query and DAL types that may appear in the object graph. Every test depends on
 * existing rows, such as at least one invoice and the hard-coded keys.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using NUnit.Framework;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.DAL.Core.Inventory;

namespace Test.Dorlevel.Database
{
    /// Basic Test Class for classes like that DMClass
    /// Test if pickup rows can return at least one row
    public class ExtendedDMTestClass : BaseTestClass
    {
        [Test]
        public void InvoiceEDMBasicTest()
        {
            // son on fatura listesine bak
            using (InvoiceEDM dm = new InvoiceEDM())
            {
                InvoiceEDAL dal = null;
                // A row with these key values must already exist, and only non-null is checked.
                dal = dm.fillByPKValues('1', "000000000000036", "00001");
                Assert.IsNotNull(dal);

                dal = dm.GetTopTenInvoice();
                // The table must contain at least one invoice for this test to pass.
                Assert.AreNotEqual(dal.RecordCount, 0);
            }
            using (FatuIrsDM dm = new FatuIrsDM())
            {
                FatuIrsDAL dal;
                dal = dm.GetTopTenInvoice();
                Assert.AreNotEqual(dal.RecordCount, 0);
            }


        }


        /// <summary>
        /// WriteXml always writes the fixed text "deneme" whatever the fields hold. ReadXml puts
        /// the element text into messageString only, and GetSchema returns null.
        /// </summary>
        public class xclass : IXmlSerializable
        {

            public String messageString;
            public Int32 messageInt;

            public XmlSchema GetSchema()
            {
                return null;
            }

            public void ReadXml(XmlReader reader)
            {
                messageString = reader.ReadString();
            }

            public void WriteXml(XmlWriter writer)
            {
                writer.WriteString("deneme");
            }
        }

        /// <summary>
        /// Types that appear behind object-typed or base-typed members must be declared to
        /// DataContractSerializer in advance, or it throws during serialization. This sequence
        /// lists the query condition, column and sort types and a few array and value types.
        /// </summary>
        private IEnumerable<Type> GetKnownTypes()
        {
            yield return typeof(System.Data.DataTable);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLColumn);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLSortType);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLColumnSort);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLColumnSort[]);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLFilter);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLNullCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLNotNullCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLFalseCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLAndGroup);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLOrGroup);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLNotLikeCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLLikeCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLContainsCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLNotContainsCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLStartsWithCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLNotStartsWithCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLEndsWithCondition);
            yield return typeof(global::Dorlevel.Database.SQLQuery.SQLNotEndsWithCondition);
            yield return typeof(string[]);
            yield return typeof(object[]);
            yield return typeof(DBNull);
        }


        /// <summary>
        /// Appends the DAL types to the base list, which is needed when a DataTable column holds an
        /// InvoiceEDAL.
        /// </summary>
        private IEnumerable<Type> GetKnownTypeWithDAL()
        {
            foreach (Type t in GetKnownTypes())
                yield return t;
            yield return typeof(FatuIrsDAL);
            yield return typeof(InvoiceEDAL);
            yield return typeof(FatuEkDAL);
            yield return typeof(StHarEDAL);
        }


        [Test]
        public void SerializeEDAL()
        {
            using (InvoiceEDM dm = new InvoiceEDM())
            {
                InvoiceEDAL dal = dm.GetTopTenInvoice();
                Assert.IsNotNull(dal);

                MemoryStream fstream = new MemoryStream();
                // The root type is InvoiceEDAL, and only the non-DAL known types are supplied.
                DataContractSerializer bf = new DataContractSerializer(typeof(InvoiceEDAL), GetKnownTypes());
                bf.WriteObject(fstream, dal);
                // Only checks that some bytes were written; the output is not read back.
                Assert.AreNotEqual(fstream.Length, 0);
            }
        }

        [Test]
        public void NavigateExtendedDAL()
        {
            using (InvoiceEDM dm = new InvoiceEDM())
            {
                InvoiceEDAL dal = dm.getLast();
                Assert.IsNotNull(dal);
                // getLast is called before getFirst, and only non-null results are checked.
                dal = dm.getFirst();
                Assert.IsNotNull(dal);
            }
        }

        [Test]
        public void SerializeEDALWithDataTable()
        {
            using (InvoiceEDM dm = new InvoiceEDM())
            {
                InvoiceEDAL dal = dm.GetTopTenInvoice();
                Assert.IsNotNull(dal);

                DataTable dt = new DataTable("testedaltable");
                dt.Columns.Add("id", typeof(int));
                // This column's type is InvoiceEDAL, which is why the serializer below gets
                // GetKnownTypeWithDAL.
                dt.Columns.Add("InvoiceEDAL", typeof(InvoiceEDAL));
                DataRow row = dt.NewRow();
                row["id"] = 1;
                row["InvoiceEDAL"] = dal;

                dt.Rows.Add(row);
                // AcceptChanges marks the added row as unchanged before it is serialized.
                dt.AcceptChanges();

                MemoryStream fstream = new MemoryStream();
                DataContractSerializer bf = new DataContractSerializer(typeof(DataTable), GetKnownTypeWithDAL());
                bf.WriteObject(fstream, dt);

                fstream.Position = 0;
                // GetBuffer returns the whole underlying array, including any unused capacity past
                // Length, so the text is only checked to be non-empty.
                string deneme = System.Text.Encoding.UTF8.GetString(fstream.GetBuffer());
                Assert.AreNotEqual(deneme, "");

                // The stream must be rewound, or ReadObject would start at the end of the written
                // data.
                fstream.Position = 0;

                // The round trip only checks that some object comes back, not that it matches the
                // table.
                object dsobj = bf.ReadObject(fstream);
                Assert.IsNotNull(dsobj);


            }
        }


        [Test]
        public void InvoiceEDMDelete()
        {
            using (InvoiceEDM dm = new InvoiceEDM())
            {
                InvoiceEDAL dal = null;
                // This test and InvoiceEDMInsert both load this key and assert that it exists, so
                // the row must be present when each of them starts.
                dal = dm.fillByPKValues('1', "000000000000001", "00001");
                Assert.IsNotNull(dal);

                // This permanently deletes the row from the database.
                dm.Delete(dal);

            }
        }

         [Test]
        public void InvoiceEDMInsert()
        {
            using (InvoiceEDM dm = new InvoiceEDM())
            {
                InvoiceEDAL dal = null;
                dal = dm.fillByPKValues('1', "000000000000001", "00001");
                Assert.IsNotNull(dal);

                // The new item row is built between StartNewRecord and CommitNewRecord and is then
                // saved by Insert with fixed values, including RecordId 333.
                dal.Items.StartNewRecord();
                dal.Items.Code = "002";
                dal.Items.DocumentNo = "000000000000001";
                dal.Items.DocumentType = "1";
                dal.Items.Sthar_Description = "00001";
                dal.Items.RecordId = 333;
                dal.Items.CommitNewRecord();

                dm.Insert(dal);

            }
        }


    }
}
