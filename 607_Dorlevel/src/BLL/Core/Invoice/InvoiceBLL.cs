/*
 * Keeps invoice data in ROPCache entries keyed by Guid and hands it to an InvoiceXBusinessClass
 * object to calculate, save, update, print or delete. Cached InvoiceProcessor entries are found
 * through GetInvoiceProcessor or GetInvProcessor, which both call RaiseErrByCondition with
 * RCException<InvoiceBLL> when the cache returns nothing. Calculate, save and update work on a
 * detached copy built by CopyInvoiceEDAL and return that copy, while PrintInvoice passes the
 * cached data itself. Each business call opens its own business object and FrBridgeGlobal in using
 * blocks, so neither outlives the call. New cache entries get business keys of the form
 * businessKey_MODULE_ID_programId, and a nested helper runs plain SQL text through NECOBasicDM.
 */
using System;
using Dorlevel.BLL.ROP;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Database.DAL;
using Dorlevel.NECO;
using Dorlevel.Core;

namespace Dorlevel.BLL.Core.Invoice
{
    /// <summary>
    /// Holds no instance fields, so the instance methods work only on their arguments and on the
    /// shared ROPCache.
    /// </summary>
    public class InvoiceBLL : DRAVEVIA
    {
        /// <summary>
        /// Module number used as the middle segment of every business key built here; for example
        /// businessKey "INV" with program id 5 gives "INV_1_5".
        /// </summary>
        public const int MODULE_ID = 1;

        /// <summary>
        /// Looks up the cache entry for ropGuidKey, and an unassigned result triggers
        /// RaiseErrByCondition with the CouldNotFound text. An entry of another type comes back as
        /// null because of the as cast.
        /// </summary>
        public static InvoiceProcessor GetInvoiceProcessor(System.Guid ropGuidKey)
        {
            object returnObject = BLL.ROPCache.GetObject(ropGuidKey);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(returnObject), typeof(RCException<InvoiceBLL>), Resource.Common.TextResource.CouldNotFound("InvoiceBLL.GetInvoiceProcessor.ropGuidKey"));
            return returnObject as InvoiceProcessor;
        }

        public static void ClearInvoice(System.Guid ropGuidKey)
        {
            BLL.ROPCache.RemoveObject(ropGuidKey);
        }

        /// <summary>
        /// Deletes a saved invoice identified by use type, document number and customer code
        /// without touching the cache. InvoiceCommonBLL.TypeToString turns the enum into the string
        /// form passed to Delete.
        /// </summary>
        public static void DeleteInvoice(InvoiceUseType type, string docNumber, string custCode)
        {
            // The business object and the FrBridgeGlobal built from the current logon detail are
            // both disposed when the block ends, even if Delete throws.
            using (Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass> invoiceBLL = new Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass>())
            using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            {
                try
                {
                    invoiceBLL.COMObj.Delete(frBridgeGlobal, BLL.Core.Invoice.Common.InvoiceCommonBLL.TypeToString(type), docNumber, custCode);
                }
                catch (Exception) { throw; }
            }
        }

        /// <summary>
        /// Sends a copy of the cached invoice to UpdateInvoice and returns that copy. The cached
        /// processor is not given the copy here, so it keeps its earlier data.
        /// </summary>
        public static InvoiceEDAL UpdateInvoice(Guid ropGuidKey)
        {
            IDALProcessor db = GetInvoiceProcessor(ropGuidKey);
            InvoiceEDAL originalDal = db.GetData() as InvoiceEDAL;
            // Rewinds the header to its first row before copying; CopyInvoiceEDAL also calls
            // MoveFirst on it.
            originalDal.MoveFirst();
            InvoiceEDAL newDal = CopyInvoiceEDAL(originalDal);
            using (Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass> invoiceBLL = new Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass>())
            using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            {
                try
                {
                    invoiceBLL.COMObj.UpdateInvoice(frBridgeGlobal, newDal);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return newDal;
        }

        /// <summary>
        /// Prints an already saved invoice found by type, document number and customer code, with
        /// pid as the print input; no cached data is read.
        /// </summary>
        public static void PrintSavedDocument(InvoiceUseType type, string docNumber, string custCode, Dorlevel.DAL.Core.Design.Invoice.InvoiceInputData pid)
        {
            using (Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass> invoiceBLL = new Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass>())
            using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            {
                invoiceBLL.COMObj.PrintSavedDocument(frBridgeGlobal, BLL.Core.Invoice.Common.InvoiceCommonBLL.TypeToString(type), docNumber, custCode, pid);
            }
        }

        public static void PrintInvoice(string guidAsString, Dorlevel.DAL.Core.Design.Invoice.InvoiceInputData id)
        {
            // new Guid(string) throws FormatException for text that is not a Guid, so a bad key
            // fails before any cache lookup.
            IDALProcessor db = GetInvoiceProcessor(new Guid(guidAsString));
            InvoiceEDAL invEDAL = db.GetData() as InvoiceEDAL;
            invEDAL.MoveFirst();
            // Unlike save, update and calculate, printing passes the cached EDAL itself, rewound
            // to its first row, rather than a copy.
            using (Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass> invoiceBLL = new Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass>())
            using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            {
                invoiceBLL.COMObj.Print(frBridgeGlobal, invEDAL, id);
            }
        }

        /// <summary>
        /// Saves a copy of the cached invoice with the three calculation switches applied and
        /// returns the copy, leaving the cached data unchanged.
        /// </summary>
        public static InvoiceEDAL SaveInvoice(Guid ropGuidKey, bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            IDALProcessor db = GetInvoiceProcessor(ropGuidKey);
            InvoiceEDAL originalDal = db.GetData() as InvoiceEDAL;
            originalDal.MoveFirst();
            InvoiceEDAL newDal = CopyInvoiceEDAL(originalDal);
            using (Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass> invoiceBLL = new Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass>())
            using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            {
                // The switches are set on the business object created just above, so they apply to
                // this Save only; for example calcByCond true with the other two false turns on
                // DoCalculateByCondition alone.
                invoiceBLL.COMObj.DoCalculateByCondition = calcByCond;
                invoiceBLL.COMObj.DoCalculateByItemCard = calcByItCard;
                invoiceBLL.COMObj.DoCalculateByPriceSystem = calcByPriSys;
                invoiceBLL.COMObj.Save(frBridgeGlobal, newDal);
            }
            return newDal;
        }

        /// <summary>
        /// Registers the cached invoice's data under a new per-user cache entry and returns its
        /// Guid. With UserInformationKey 42 and progID 7, the key becomes "TEMPLATEINVOICE_42_1_7".
        /// </summary>
        public static System.Guid SaveInvoiceAsTemplate(System.Guid ropGuidKey, string Description, int progID)
        {
            InvoiceEDAL newDal = Dorlevel.BLL.Core.Invoice.InvoiceBLL.GetInvoiceEDALFromGuid(ropGuidKey);
            string businessKey = "TEMPLATEINVOICE_" + Dorlevel.Database.LogonDetail.currentLogonDetail.UserInformationKey;
            return CreateNewInvoiceProcessorWithDesc(businessKey, newDal, Description, progID);
        }

        /// <summary>
        /// Creates an INVOICE_PROCESSOR entry in ROPCache with a one-minute TimeSpan, the composite
        /// key and the description, then sets its fData to invEDAL. The returned Guid is the one
        /// CreateObject writes to its out parameter.
        /// </summary>
        public static System.Guid CreateNewInvoiceProcessorWithDesc(string businessKey, Dorlevel.DAL.Core.Invoice.InvoiceEDAL invEDAL, string Description, int progID)
        {
            string businessKeyEnd1 = businessKey + "_" + MODULE_ID + "_" + progID;
            Guid newGuid = new Guid();
            InvoiceProcessor InvProc1 = BLL.ROPCache.CreateObject(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_PROCESSOR, TimeSpan.FromMinutes(1.0), businessKeyEnd1, Description, out newGuid) as InvoiceProcessor;
            InvProc1.fData = invEDAL;

            return newGuid;
        }

        /// <summary>
        /// Works like CreateNewInvoiceProcessorWithDesc, except that null is passed where the
        /// description would go.
        /// </summary>
        public static System.Guid CreateNewInvoiceProcessor(string businessKey, Dorlevel.DAL.Core.Invoice.InvoiceEDAL invEDAL, int progID)
        {
            string businessKeyEnd1 = businessKey + "_" + MODULE_ID + "_" + progID;
            Guid newGuid = new Guid();
            InvoiceProcessor InvProc1 = BLL.ROPCache.CreateObject(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_PROCESSOR, TimeSpan.FromMinutes(1.0), businessKeyEnd1, null, out newGuid) as InvoiceProcessor;
            InvProc1.fData = invEDAL;

            return newGuid;
        }

        /// <summary>
        /// Runs Calculate on a copy of the cached invoice and returns that copy. Because the cached
        /// data is not replaced, repeated calls each start again from the cached state.
        /// </summary>
        public static InvoiceEDAL CalculateInvoice(Guid ropGuidKey, bool calcByCond, bool calcByItCard, bool calcByPriSys)
        {
            IDALProcessor db = GetInvoiceProcessor(ropGuidKey);
            InvoiceEDAL originalDal = db.GetData() as InvoiceEDAL;
            originalDal.MoveFirst();
            InvoiceEDAL newDal = CopyInvoiceEDAL(originalDal);
            using (Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass> invoiceBLL = new Dorlevel.Core.RCCOMObject<LogisticsXBLL.InvoiceXBusinessClass>())
            using (Forerunner.FrBridgeGlobal frBridgeGlobal = new Forerunner.FrBridgeGlobal(true, Dorlevel.Database.LogonDetail.currentLogonDetail))
            {
                invoiceBLL.COMObj.DoCalculateByCondition = calcByCond;
                invoiceBLL.COMObj.DoCalculateByItemCard = calcByItCard;
                invoiceBLL.COMObj.DoCalculateByPriceSystem = calcByPriSys;
                invoiceBLL.COMObj.Calculate(frBridgeGlobal, newDal);
            }

            return newDal;
        }

        /// <summary>
        /// Builds a detached InvoiceEDAL by filling a new InvoiceProcessor from the first header
        /// row and every row of Items, then reading the result back through IDALProcessor.GetData.
        /// Totals and Supplemental are written on the returned EDAL afterwards instead of on the
        /// processor.
        /// </summary>
        private static InvoiceEDAL CopyInvoiceEDAL(InvoiceEDAL oldDal)
        {
            InvoiceProcessor newDalProc = new InvoiceProcessor();
            oldDal.MoveFirst();
            newDalProc.CashCode = oldDal.CashCode;
            // Cost1, the two special codes and the type byte reach the processor as text; for
            // example a TypeAsByte of 2 becomes "2".
            newDalProc.Cost1 = oldDal.Cost1.ToString();
            newDalProc.CustomerId = oldDal.CustomerId;
            newDalProc.Date = oldDal.Date;
            newDalProc.DeliveryCurrentAccount = oldDal.DeliveryCurrentAccount;
            newDalProc.DeliveryDate = oldDal.DeliveryDate;
            newDalProc.Description = oldDal.Description;
            newDalProc.DocumentNumber = oldDal.DocumentNumber;
            newDalProc.GeneralDiscount1 = oldDal.GeneralDiscount1;
            // Some header fields land under different names, such as GenDisc1Ratio into
            // GeneralDiscount1Rate and ConditionCode into MasConditionCode.
            newDalProc.GeneralDiscount1Rate = oldDal.GenDisc1Ratio;
            newDalProc.IncludeVATAsChar = oldDal.IncludeVATAsChar;
            newDalProc.MasConditionCode = oldDal.ConditionCode;
            newDalProc.MasOrderType = oldDal.TypeAsByte.ToString();
            newDalProc.MasPaymentDay = oldDal.PaymentDay;
            newDalProc.MasVAT = oldDal.VAT;
            newDalProc.PaymentCode = oldDal.PaymentCode;
            newDalProc.PaymentDate = oldDal.PaymentDate;
            newDalProc.PriceDate = oldDal.PriceDate;
            newDalProc.ProjectCode = oldDal.ProjectCode;
            newDalProc.ReservedDate10 = oldDal.ReservedDate10;
            newDalProc.ReservedInt8 = oldDal.ReservedInt8;
            newDalProc.SalesRepresantative = oldDal.SalesRepresantative;
            newDalProc.SpecialCode1 = oldDal.SpecialCode1.ToString();
            newDalProc.SpecialCode2 = oldDal.SpecialCode2.ToString();
            newDalProc.Total = oldDal.Total;
            newDalProc.UseType = oldDal.UseType;
            newDalProc.ExportRefNo = oldDal.ExportRefNo;
            newDalProc.ExportType = oldDal.ExportType;
            // Rewinds Items so copying starts at the first row. The loop then adds one Kalem per
            // row until EOF, keeping the source row order.
            oldDal.Items.MoveFirst();
            while (!oldDal.Items.EOF)
            {
                Kalem yeniKalem = newDalProc.Kalemler.AddKalem();
                yeniKalem.AdditionalField = oldDal.Items.ExtraField;
                yeniKalem.AdditionalField1 = oldDal.Items.ExtraField1;
                yeniKalem.Code = oldDal.Items.Code;
                yeniKalem.ConditionCode = oldDal.Items.ConditionCode;
                yeniKalem.Conversion = oldDal.Items.Conversion;
                yeniKalem.DocumentNo = oldDal.Items.DocumentNo;
                yeniKalem.DocumentType = oldDal.Items.DocumentType;
                yeniKalem.DueDate = oldDal.Items.DueDate;
                yeniKalem.ExtraFieldUse = oldDal.Items.ExtraFieldUse;
                yeniKalem.FXPrice = oldDal.Items.FXPrice;
                yeniKalem.FXType = oldDal.Items.FXType;
                // Item fields can also change names on the way, such as DeliveryDate into
                // LineDeliveryDate and ProjectCode into StHarProjectCode.
                yeniKalem.LineDeliveryDate = oldDal.Items.DeliveryDate;
                yeniKalem.LineDisc = oldDal.Items.LineDisc;
                yeniKalem.LineDisc2 = oldDal.Items.LineDisc2;
                yeniKalem.LineDiscount3 = oldDal.Items.LineDiscount3;
                yeniKalem.LineDiscount4 = oldDal.Items.LineDiscount4;
                yeniKalem.LineDiscount5 = oldDal.Items.LineDiscount5;
                yeniKalem.LineDiscount6 = oldDal.Items.LineDiscount6;
                yeniKalem.NetTotal = oldDal.Items.NetTotal;
                yeniKalem.OperationDate = oldDal.Items.OperationDate;
                yeniKalem.PaymentDay = oldDal.Items.PaymentDay;
                yeniKalem.Quantity = oldDal.Items.Quantity;
                yeniKalem.Quantity2 = oldDal.Items.Quantity2;
                yeniKalem.RecordId = oldDal.Items.RecordId;
                yeniKalem.Sthar_Description = oldDal.Items.Sthar_Description;
                yeniKalem.STHAR_IAF = oldDal.Items.STHAR_IAF;
                yeniKalem.StHarProjectCode = oldDal.Items.ProjectCode;
                yeniKalem.StHarReservedDate10 = oldDal.Items.ReservedDate10;
                yeniKalem.Total = oldDal.Items.Total;
                yeniKalem.UOM = oldDal.Items.UOM;
                yeniKalem.VAT = oldDal.Items.VAT;
                yeniKalem.WHCode = oldDal.Items.WHCode;
                yeniKalem.RecPos = oldDal.Items.RecPos;
                yeniKalem.ExportQuantity = oldDal.Items.ExportQuantity;
                yeniKalem.ExportType = oldDal.Items.ExportType;
                yeniKalem.PharmacyDocType = oldDal.Items.PharmacyDocType;
                // This MoveNext is the loop's only advance; without it the loop would never reach
                // EOF.
                oldDal.Items.MoveNext();
            }

            IDALProcessor processor = newDalProc;
            // The EDAL is read from the processor only after all header and item values are set.
            // FinalTotal, LineDiscountTotal and SubTotal are then copied onto it, so the copy
            // carries the source's totals.
            InvoiceEDAL newDal = processor.GetData() as InvoiceEDAL;
            newDal.FinalTotal = oldDal.FinalTotal;
            newDal.LineDiscountTotal = oldDal.LineDiscountTotal;
            newDal.SubTotal = oldDal.SubTotal;

            // Supplemental is filled only when GetData produced no supplemental record, and an
            // existing record is left as it is. The new record takes its document number, customer
            // and use type from the new processor and its sixteen descriptions from the source.
            if (newDal.Supplemental.IsEmpty)
            {
                // The assignments between StartNewRecord and CommitNewRecord all go into that one
                // new record.
                newDal.Supplemental.StartNewRecord();
                newDal.Supplemental.DocumentNumber = newDalProc.DocumentNumber;
                newDal.Supplemental.CustomerId = newDalProc.CustomerId;
                newDal.Supplemental.UseType = newDalProc.UseType;
                newDal.Supplemental.Description1 = oldDal.Supplemental.Description1;
                newDal.Supplemental.Description2 = oldDal.Supplemental.Description2;
                newDal.Supplemental.Description3 = oldDal.Supplemental.Description3;
                newDal.Supplemental.Description4 = oldDal.Supplemental.Description4;
                newDal.Supplemental.Description5 = oldDal.Supplemental.Description5;
                newDal.Supplemental.Description6 = oldDal.Supplemental.Description6;
                newDal.Supplemental.Description7 = oldDal.Supplemental.Description7;
                newDal.Supplemental.Description8 = oldDal.Supplemental.Description8;
                newDal.Supplemental.Description9 = oldDal.Supplemental.Description9;
                newDal.Supplemental.Description10 = oldDal.Supplemental.Description10;
                newDal.Supplemental.Description11 = oldDal.Supplemental.Description11;
                newDal.Supplemental.Description12 = oldDal.Supplemental.Description12;
                newDal.Supplemental.Description13 = oldDal.Supplemental.Description13;
                newDal.Supplemental.Description14 = oldDal.Supplemental.Description14;
                newDal.Supplemental.Description15 = oldDal.Supplemental.Description15;
                newDal.Supplemental.Description16 = oldDal.Supplemental.Description16;
                newDal.Supplemental.CommitNewRecord();
            }

            return newDal;
        }

        /// <summary>
        /// Removes the row at zero-based itemIndex from the DataTable behind the cached invoice's
        /// Items, so later rows move up by one. For example, removing index 1 from three rows
        /// leaves the former index 2 at index 1. UniqueID must be a Guid string.
        /// </summary>
        public void DeleteItemFromROP(string UniqueID, int itemIndex)
        {
            InvoiceProcessor invoice = BLL.ROPCache.GetObject(new System.Guid(UniqueID)) as InvoiceProcessor;
            invoice.fData.Items.GetInternalDataTable().Rows.RemoveAt(itemIndex);
        }

        /// <summary>
        /// Each call opens a SimpleSQLDM for this one query and disposes it after Fill has returned
        /// the table.
        /// </summary>
        public System.Data.DataTable GetSQLDataTable(string sql)
        {
            using (SimpleSQLDM sdl = new SimpleSQLDM())
            {
                return sdl.GetSQLDataTable(sql);
            }
        }

        /// <summary>
        /// Returns the count reported by IDbCommand.ExecuteNonQuery, which for insert, update and
        /// delete statements is the number of affected rows.
        /// </summary>
        public int ExecuteNonQuery(string sql)
        {
            using (SimpleSQLDM sdl = new SimpleSQLDM())
            {
                return sdl.ExecuteNonQuery(sql);
            }
        }

        /// <summary>
        /// Small NECOBasicDM subclass that exposes Fill and the inherited DBConnection for plain
        /// SQL text.
        /// </summary>
        private class SimpleSQLDM : NECOBasicDM
        {
            public System.Data.DataTable GetSQLDataTable(string sql)
            {
                return base.Fill(sql);
            }

            public int ExecuteNonQuery(string sql)
            {
                // The command is created on the inherited DBConnection and disposed once it has
                // executed.
                using (System.Data.IDbCommand cmd = this.DBConnection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the last Guid that ObjectPersistencyBLL holds for the composite key. When none
        /// is assigned, it creates a new INVOICE_PROCESSOR cache entry and returns that entry's
        /// Guid as a string. For example, key "ORD" with ORDER_PROGRAM_ID 3 looks up "ORD_1_3".
        /// </summary>
        public string GetInvoiceUniqueId(string businessKey, int ORDER_PROGRAM_ID)
        {
            string businessKeyEnd1 = businessKey + "_" + MODULE_ID + "_" + ORDER_PROGRAM_ID;
            Guid newGuid = new Guid();
            string uniqueID = ObjectPersistencyBLL.GetLastObjectGuid(businessKeyEnd1);
            if (RCCoreLib.NotAssigned(uniqueID))
            {
                BLL.ROPCache.CreateObject(Dorlevel.Catalog.Catalogs.BLL.Core.Invoice.INVOICE_PROCESSOR, TimeSpan.FromMinutes(1.0), businessKeyEnd1, null, out newGuid);
                uniqueID = newGuid.ToString();
            }

            return uniqueID;
        }

        /// <summary>
        /// Resolves the entry through GetInvProcessor and returns its data as InvoiceEDAL, or null
        /// if GetData returns another type.
        /// </summary>
        public static InvoiceEDAL GetInvoiceEDALFromGuid(System.Guid ropGuidKey)
        {
            IDALProcessor db = GetInvProcessor(ropGuidKey);
            return db.GetData() as InvoiceEDAL;
        }
        /// <summary>
        /// Same lookup as GetInvoiceProcessor, except that the not-found text names this method.
        /// </summary>
        private static InvoiceProcessor GetInvProcessor(System.Guid ropGuidKey)
        {
            object returnObject = BLL.ROPCache.GetObject(ropGuidKey);
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(returnObject), typeof(RCException<InvoiceBLL>), Resource.Common.TextResource.CouldNotFound("InvoiceBLL.GetInvProcessor.ropGuidKey"));
            return returnObject as InvoiceProcessor;
        }


    }
}
