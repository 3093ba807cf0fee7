/*
 * Walks the same invoice records through two data managers, FatuIrsDM and InvoiceEDM, and checks
 * that both return matching records. Each test opens both managers in using blocks and starts at
 * the first or last record. The stepping tests then move next or prior, using the three key values
 * taken from the current record. CheckRecords compares only DocumentNumber, UseType and
 * CustomerId.
 */
using System;
using Dorlevel.DM.Core.Invoice;
using Dorlevel.DAL.Core.Invoice;
using NUnit;
using NUnit.Framework;

namespace Test.Dorlevel.Database
{
  public class InvoiceEDMTestClass : BaseTestClass
  {
    /// <summary>
    /// Compares the records reached after each of count steps, not the starting pair. For example,
    /// count 2 checks the records one and two steps after the first.
    /// </summary>
    private void GoNext(int count)
    {
      using (FatuIrsDM dm = new FatuIrsDM())
      {
        using (InvoiceEDM dmEdm = new InvoiceEDM())
        {
          FatuIrsDAL dal = dm.getFirst();
          InvoiceEDAL dalEdm = dmEdm.getFirst();

          for (int i = 0; i < count; i++)
          {
            dal = dm.getNext(pkValues(dal));
            dalEdm = dmEdm.getNext(pkValues(dalEdm));
            
            // The check runs inside the loop, so a divergence is reported at the step where it
            // first appears.
            CheckRecords(dal, dalEdm);
          }// for 

        }// using
      }// using
    }
    
    private void GoPrior(int count)
    {
      using (FatuIrsDM dm = new FatuIrsDM())
      {
        using (InvoiceEDM dmEdm = new InvoiceEDM())
        {
          FatuIrsDAL dal = dm.getLast();
          InvoiceEDAL dalEdm = dmEdm.getLast();

          for (int i = 0; i < count; i++)
          {
            dal = dm.getPrior(pkValues(dal));
            dalEdm = dmEdm.getPrior(pkValues(dalEdm));

            CheckRecords(dal, dalEdm);
          }// for 

        }// using
      }// using
    }


    /// <summary>
    /// The key order is UseType, DocumentNumber, CustomerId, and getNext and getPrior receive the
    /// values in this order.
    /// </summary>
    private object[] pkValues(FatuIrsDAL dal)
    {
      object[] values= new object[3];

      values[0] = dal.UseType;
      values[1]= dal.DocumentNumber;
      values[2] = dal.CustomerId;

      return values;
    }

    /// <summary>
    /// Other columns are not compared, so records that match on these three keys pass.
    /// </summary>
    private static void CheckRecords(FatuIrsDAL fdal, InvoiceEDAL fedal)
    {
      Assert.IsTrue(fdal.DocumentNumber.Equals(fedal.DocumentNumber));
      Assert.IsTrue(fdal.UseType.Equals(fedal.UseType));
      Assert.IsTrue(fdal.CustomerId.Equals(fedal.CustomerId));
    }

    [Test]
    public void GoFirst()
    {
      using (FatuIrsDM dm = new FatuIrsDM())
      {
        using (InvoiceEDM dmEdm = new InvoiceEDM())
        {
          FatuIrsDAL dal = dm.getFirst();
          InvoiceEDAL dalEdm = dmEdm.getFirst();

          CheckRecords(dal, dalEdm);
        }// using
      }// using
    }

    [Test]
    public void GoFirstAnd1TimesNext()
    {
      GoNext(1);
    }

    [Test]
    public void GoFirstAnd2TimesNext()
    {
      GoNext(2);
    }

    [Test]
    public void GoFirstAnd3TimesNext()
    {
      GoNext(3);
    }

    [Test]
    public void GoLast()
    {
      using (FatuIrsDM dm = new FatuIrsDM())
      {
        using (InvoiceEDM dmEdm = new InvoiceEDM())
        {
          FatuIrsDAL dal = dm.getLast();
          InvoiceEDAL dalEdm = dmEdm.getLast();

          CheckRecords(dal, dalEdm);
        }// using
      }// using
    }

    [Test]
    public void GoLastAnd1TimesPrior()
    {
      GoPrior(1);
    }

    [Test]
    public void GoLastAnd2TimesPrior()
    {
      GoPrior(2);
    }

    [Test]
    public void GoLastAnd3TimesPrior()
    {
      GoPrior(3);
    }
  }
}
