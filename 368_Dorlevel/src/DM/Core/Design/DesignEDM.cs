/*
 * Implements the domain model for design records, each stored as a main row plus a Supplemental
 * row. It provides copy, delete, XML export and import, and lookups of localized document-type
 * names. Every public operation that touches stored data opens its own DesignEDM in a using block
 * and loads the design by primary key through fillByPKValues. Creating a design always follows the
 * same order: StartNewRecord on the main object and then on Supplemental, field assignment,
 * CommitNewRecord on Supplemental and then on the main object, and finally Insert. Localized names
 * come from LanguageContext.GetResources for the current logon detail, so the results depend on
 * the logged-on user's language.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Design;
using Dorlevel.Core;

//--------------------------------------------------------------
//--------------------------------------------------------------
// NECO NECQL T4 CS [Design]
//--------------------------------------------------------------
//--------------------------------------------------------------

namespace Dorlevel.DM.Core.Design
{
    /// <summary>
    /// The domain model which contains business rules and provides corresponding 
    /// methods for underlying DAL object model.
    /// The metamodel table name is : TblDizaynSabit
    /// </summary>
    public class DesignEDM : TblDizaynSabitDM<DesignEDAL>
    {
        /// <summary>
        /// Implement the method to return a list of RCDataRelation.
        /// Note: For self relation, currently we don't allow self relation.
        /// </summary>
        protected override IEnumerable<RCDataRelation> DoGetRelationList()
        {
            // Builds the single relation this model reports, pairing the main table's DIZAYNNO
            // column with the Supplemental table's SABITID column. Each column is wrapped in a
            // one-element array because RCDataRelation takes column arrays. Columns are looked up
            // by name, and a name missing from a DataTable's Columns indexer yields null.
            DataColumn[] pCol = new DataColumn[1];
            pCol[0] = DALMetaData.GetInternalDataTable().Columns["DIZAYNNO"];
                    
            DataColumn[] ekCol = new DataColumn[1];
            ekCol[0] = DALMetaData.Supplemental.GetInternalDataTable().Columns["SABITID"];
                    
            // Exactly one relation is yielded, so enumerating this list gives one
            // main-to-Supplemental link.
            yield return(new RCDataRelation(pCol, ekCol));
                
        }
        //--------------------------------------------------------------

        protected override Dorlevel.Database.DAL.DALBaseValidation<DesignEDAL> GetDALValidationInstance()
        {
            // Validation is delegated to a new DesignEDALValidation instance each time the base
            // requests one.
            return new DesignEDALValidation();
        }

        //--------------------------------------------------------------

        protected override bool GetTransactionScopeRequired() { return true; }
        /// <summary>
        /// Returns null, so no workflow type is handed to the base. The transaction-scope flag on
        /// the line above is always true.
        /// </summary>
        protected override Type GetDMLWFType(){ return null; }
        protected override void DoApplyFilterForSelectBuilder(SelectQueryBuilder sqb)
        {
            // Adds no filter of its own, so select queries carry only what the base applies.
            base.DoApplyFilterForSelectBuilder(sqb);
        }

        /// <summary>
        /// Loads the source design by pk and builds a new record from it with newName as the name.
        /// It copies the main fields and the Supplemental fields listed below, then inserts the
        /// result through the same DesignEDM. DesignNumber and Supplemental.GeneralID are not
        /// assigned. The method always returns null, so the copy is visible only in the database.
        /// </summary>
        public System.Data.DataTable CopyDesign(int pk,string newName)
        {
            using (DesignEDM dm = new DesignEDM())
            {
                // Every value copied below is read from this loaded source object.
                DesignEDAL coPyDAL = dm.fillByPKValues(pk);
                DesignEDAL targetDAL = new DesignEDAL();
                // The new record is started before any field is set. Supplemental gets its own
                // StartNewRecord further down, before its fields are assigned.
                targetDAL.StartNewRecord();
                targetDAL.BranchId = coPyDAL.BranchId;
                targetDAL.DesignName = newName;
                targetDAL.DesignType = coPyDAL.DesignType;
                targetDAL.DesignDescription = coPyDAL.DesignDescription;
                targetDAL.DocumentType = coPyDAL.DocumentType;
                targetDAL.InternalModuleOrEmail = coPyDAL.InternalModuleOrEmail;
                //----------------------------- Supplemental
                targetDAL.Supplemental.StartNewRecord();

                // Supplemental fields are copied one to one. GeneralID is not among them, unlike
                // in GetDesignFromXML, which assigns it from the XML.
                targetDAL.Supplemental.CarryForwardExplanation = coPyDAL.Supplemental.CarryForwardExplanation;
                targetDAL.Supplemental.CarryForwardRowNumber = coPyDAL.Supplemental.CarryForwardRowNumber;
                targetDAL.Supplemental.ColCount = coPyDAL.Supplemental.ColCount;
                targetDAL.Supplemental.CondenseFontSize = coPyDAL.Supplemental.CondenseFontSize;
                targetDAL.Supplemental.ConstantID = coPyDAL.Supplemental.ConstantID;
                targetDAL.Supplemental.DesignInfo = coPyDAL.Supplemental.DesignInfo;
                targetDAL.Supplemental.IncNumber = coPyDAL.Supplemental.IncNumber;
                targetDAL.Supplemental.IsVatIncluded = coPyDAL.Supplemental.IsVatIncluded;
                targetDAL.Supplemental.ItemStartRowNumber = coPyDAL.Supplemental.ItemStartRowNumber;
                targetDAL.Supplemental.LineSpace = coPyDAL.Supplemental.LineSpace;
                targetDAL.Supplemental.MaxNumOfItems = coPyDAL.Supplemental.MaxNumOfItems;
                targetDAL.Supplemental.NormalFontSize = coPyDAL.Supplemental.NormalFontSize;
                targetDAL.Supplemental.NumberOfCopies = coPyDAL.Supplemental.NumberOfCopies;
                targetDAL.Supplemental.PrinterCode = coPyDAL.Supplemental.PrinterCode;
                targetDAL.Supplemental.PrinterPort = coPyDAL.Supplemental.PrinterPort;
                targetDAL.Supplemental.PrintingMode = coPyDAL.Supplemental.PrintingMode;
                targetDAL.Supplemental.PrintPreview = coPyDAL.Supplemental.PrintPreview;
                targetDAL.Supplemental.ReservedByte3 = coPyDAL.Supplemental.ReservedByte3;
                targetDAL.Supplemental.ReservedByte4 = coPyDAL.Supplemental.ReservedByte4;
                targetDAL.Supplemental.ReservedDouble5 = coPyDAL.Supplemental.ReservedDouble5;
                targetDAL.Supplemental.ReservedDouble6 = coPyDAL.Supplemental.ReservedDouble6;
                targetDAL.Supplemental.ReservedString1 = coPyDAL.Supplemental.ReservedString1;
                targetDAL.Supplemental.ReservedString2 = coPyDAL.Supplemental.ReservedString2;
                targetDAL.Supplemental.RowCount = coPyDAL.Supplemental.RowCount;
                targetDAL.Supplemental.SaveAndPrint = coPyDAL.Supplemental.SaveAndPrint;
                targetDAL.Supplemental.TemplateFilePath = coPyDAL.Supplemental.TemplateFilePath;
                targetDAL.Supplemental.TotalPrintedAtTheEnd = coPyDAL.Supplemental.TotalPrintedAtTheEnd;
                targetDAL.Supplemental.TotalStartingRow = coPyDAL.Supplemental.TotalStartingRow;

                //------------------------------
                targetDAL.Supplemental.CommitNewRecord();
                // Supplemental is committed before the main record, the same order
                // GetDesignFromXML uses. Only after both commits does dm.Insert receive the
                // object.
                targetDAL.CommitNewRecord();
                dm.Insert(targetDAL);
            }
            return null;
        }
        /// <summary>
        /// Loads the design by pk to read Supplemental.GeneralID. It deletes the DizaynGenelDM row
        /// with that key and then deletes the design itself by pk. The method always returns null.
        /// </summary>
        public System.Data.DataTable DeleteDesign(int pk)
        {
            using (DesignEDM dm = new DesignEDM())
            {
                DesignEDAL DeleteDESIGNDAL = dm.fillByPKValues(pk);
                using (DizaynGenelDM d = new DizaynGenelDM()) 
                    {
                        // GeneralID has to be read from the loaded design before the design row is
                        // deleted, so the general row is removed first.
                        d.DeleteByPKValues(DeleteDESIGNDAL.Supplemental.GeneralID);
                    }
                // The design row is deleted by the same pk that was used to load it.
                dm.DeleteByPKValues(pk);
            }
            return null;
        }
        /// <summary>
        /// Holds the translated names of the document types counted as itemed. IsItemExists empties
        /// and refills it on every call, so it holds no state between checks.
        /// </summary>
        private List<string> ItemedDocumentsList = new List<string>();

        /// <summary>
        /// Requests 29 resources, all in group 29, and passes the translated strings to
        /// LoadItemedDocumentList. The order of requests here fixes the index each string has
        /// there.
        /// </summary>
        private void SetColumnRTMExpression()
        {
            string[] langResValues = null;

            List<LanguageResource> liLangRes = new List<LanguageResource>();
            
            liLangRes.Add(new LanguageResource(29, 262));
            liLangRes.Add(new LanguageResource(29, 263));
            liLangRes.Add(new LanguageResource(29, 264));
            liLangRes.Add(new LanguageResource(29, 265));
            liLangRes.Add(new LanguageResource(29, 266));
            liLangRes.Add(new LanguageResource(29, 267));
            liLangRes.Add(new LanguageResource(29, 268));
            liLangRes.Add(new LanguageResource(29, 269));
            liLangRes.Add(new LanguageResource(29, 270));
            liLangRes.Add(new LanguageResource(29, 271));
            liLangRes.Add(new LanguageResource(29, 272));
            // This set differs from the map in GetDesignTypeAsString, which also holds resources
            // 176 and 274 (design types 11 and 15). Those two types therefore never match in
            // IsItemExists.
            liLangRes.Add(new LanguageResource(29, 178));
            liLangRes.Add(new LanguageResource(29, 273));
            liLangRes.Add(new LanguageResource(29, 181));
            liLangRes.Add(new LanguageResource(29, 182));
            liLangRes.Add(new LanguageResource(29, 183));
            liLangRes.Add(new LanguageResource(29, 275));
            liLangRes.Add(new LanguageResource(29, 185));
            liLangRes.Add(new LanguageResource(29, 186));
            liLangRes.Add(new LanguageResource(29, 187));
            liLangRes.Add(new LanguageResource(29, 188));
            liLangRes.Add(new LanguageResource(29, 190));
            liLangRes.Add(new LanguageResource(29, 191));
            liLangRes.Add(new LanguageResource(29, 192));
            liLangRes.Add(new LanguageResource(29, 193));
            liLangRes.Add(new LanguageResource(29, 276));
            liLangRes.Add(new LanguageResource(29, 195));
            liLangRes.Add(new LanguageResource(29, 327));
            liLangRes.Add(new LanguageResource(29, 339));

            
            // Strings are fetched for the current logon detail, so any match depends on the
            // logged-on user's language.
            langResValues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, liLangRes);
            LoadItemedDocumentList(langResValues);
        }
        /// <summary>
        /// Copies indexes 0 to 28 in order, one per resource requested in SetColumnRTMExpression.
        /// An array shorter than 29 entries throws IndexOutOfRangeException partway through, after
        /// Clear has already emptied the list. Entries beyond index 28 are ignored.
        /// </summary>
        private void LoadItemedDocumentList(string [] langResValues)
        {
            // Clearing first stops repeated calls from piling up duplicate names.
            this.ItemedDocumentsList.Clear();
            this.ItemedDocumentsList.Add(langResValues[0]);
            this.ItemedDocumentsList.Add(langResValues[1]);
            this.ItemedDocumentsList.Add(langResValues[2]);
            this.ItemedDocumentsList.Add(langResValues[3]);
            this.ItemedDocumentsList.Add(langResValues[4]);
            this.ItemedDocumentsList.Add(langResValues[5]);
            this.ItemedDocumentsList.Add(langResValues[6]);
            this.ItemedDocumentsList.Add(langResValues[7]);
            this.ItemedDocumentsList.Add(langResValues[8]);
            this.ItemedDocumentsList.Add(langResValues[9]);
            this.ItemedDocumentsList.Add(langResValues[10]);
            this.ItemedDocumentsList.Add(langResValues[11]);
            this.ItemedDocumentsList.Add(langResValues[12]);
            this.ItemedDocumentsList.Add(langResValues[13]);
            this.ItemedDocumentsList.Add(langResValues[14]);
            this.ItemedDocumentsList.Add(langResValues[15]);
            this.ItemedDocumentsList.Add(langResValues[16]);
            this.ItemedDocumentsList.Add(langResValues[17]);
            this.ItemedDocumentsList.Add(langResValues[18]);
            this.ItemedDocumentsList.Add(langResValues[19]);
            this.ItemedDocumentsList.Add(langResValues[20]);
            this.ItemedDocumentsList.Add(langResValues[21]);
            this.ItemedDocumentsList.Add(langResValues[22]);
            this.ItemedDocumentsList.Add(langResValues[23]);
            this.ItemedDocumentsList.Add(langResValues[24]);
            this.ItemedDocumentsList.Add(langResValues[25]);
            this.ItemedDocumentsList.Add(langResValues[26]);
            this.ItemedDocumentsList.Add(langResValues[27]);
            this.ItemedDocumentsList.Add(langResValues[28]);
        }
        /// <summary>
        /// Rebuilds the list from resources and then tests membership with List.Contains. Contains
        /// uses default string equality, which is exact and case-sensitive. A name that differs
        /// from a translated string only in letter case or trailing spaces returns false.
        /// </summary>
        public bool IsItemExists(string documentName)
        {
            SetColumnRTMExpression();
            return this.ItemedDocumentsList.Contains(documentName);
        }
        /// <summary>
        /// Loads the design by pk in a separate DesignEDM and returns its Supplemental.DesignInfo.
        /// The string.Empty starting value is always overwritten by whatever DesignInfo holds,
        /// including null.
        /// </summary>
        public string GetDesignInfo(int pk)
        {
            string designInfo = string.Empty;
            using (DesignEDM dm = new DesignEDM())
            {
                DesignEDAL getDAL  = dm.fillByPKValues(pk);
                designInfo = getDAL.Supplemental.DesignInfo;
            }
            return designInfo;
        }
        #region  --XML to Design Methods--

        /// <summary>
        /// Loads the design by pk and copies it into a DorlevelDesign. Main receives number, name,
        /// type, description and module-or-email. Supplemental receives every field, including
        /// GeneralID. The object is serialized to an XML string. BranchId and DocumentType are not
        /// written, so they cannot come back through GetDesignFromXML.
        /// </summary>
        public string GetXML(int pk)
        {
            string retVal=string.Empty;
            
            using (DesignEDM dm = new DesignEDM())
            {
                DesignEDAL xmlDAL = dm.fillByPKValues(pk);

                RCDesign.structure.DorlevelDesign el = new RCDesign.structure.DorlevelDesign(); 
                //---Rapor tasarım ----------------------------//
                el.Main.DesignNumber = xmlDAL.DesignNumber;
                el.Main.DesignName = xmlDAL.DesignName;
                el.Main.DesignType = xmlDAL.DesignType;
                el.Main.DesignDescription = xmlDAL.DesignDescription;
                el.Main.ModuleOrEMail = xmlDAL.InternalModuleOrEmail;
                //---Rapor genel tasarým-----------------------//  
                el.Supplemental.ColCount = xmlDAL.Supplemental.ColCount;
                el.Supplemental.CarryForwardExplanation = xmlDAL.Supplemental.CarryForwardExplanation ;
                el.Supplemental.CarryForwardRowNumber = xmlDAL.Supplemental.CarryForwardRowNumber ;
                el.Supplemental.CondenseFontSize = xmlDAL.Supplemental.CondenseFontSize ;
                el.Supplemental.ConstantID = xmlDAL.Supplemental.ConstantID ;
                el.Supplemental.DesignInfo = xmlDAL.Supplemental.DesignInfo ;
                el.Supplemental.GeneralID = xmlDAL.Supplemental.GeneralID ;
                el.Supplemental.IncNumber = xmlDAL.Supplemental.IncNumber ;
                el.Supplemental.IsVatIncluded = xmlDAL.Supplemental.IsVatIncluded ;
                el.Supplemental.ItemStartRowNumber = xmlDAL.Supplemental.ItemStartRowNumber ;
                el.Supplemental.LineSpace = xmlDAL.Supplemental.LineSpace ;
                el.Supplemental.MaxNumOfItems = xmlDAL.Supplemental.MaxNumOfItems ;
                el.Supplemental.NormalFontSize = xmlDAL.Supplemental.NormalFontSize ;
                el.Supplemental.NumberOfCopies = xmlDAL.Supplemental.NumberOfCopies ;
                el.Supplemental.PrinterCode = xmlDAL.Supplemental.PrinterCode ;
                el.Supplemental.PrinterPort = xmlDAL.Supplemental.PrinterPort ;
                el.Supplemental.PrintingMode = xmlDAL.Supplemental.PrintingMode ;
                el.Supplemental.PrintPreview = xmlDAL.Supplemental.PrintPreview ;
                el.Supplemental.ReservedByte3 = xmlDAL.Supplemental.ReservedByte3 ;
                el.Supplemental.ReservedByte4 = xmlDAL.Supplemental.ReservedByte4 ;
                el.Supplemental.ReservedDouble5 = xmlDAL.Supplemental.ReservedDouble5 ;
                el.Supplemental.ReservedDouble6 = xmlDAL.Supplemental.ReservedDouble6 ;
                el.Supplemental.ReservedString1 = xmlDAL.Supplemental.ReservedString1 ;
                el.Supplemental.ReservedString2 = xmlDAL.Supplemental.ReservedString2 ;
                el.Supplemental.RowCount = xmlDAL.Supplemental.RowCount ;
                el.Supplemental.SaveAndPrint = xmlDAL.Supplemental.SaveAndPrint;
                el.Supplemental.TemplateFilePath = xmlDAL.Supplemental.TemplateFilePath;
                el.Supplemental.TotalPrintedAtTheEnd = xmlDAL.Supplemental.TotalPrintedAtTheEnd;
                el.Supplemental.TotalStartingRow = xmlDAL.Supplemental.TotalStartingRow;
                //--------------------------------------------//
                System.Xml.Serialization.XmlSerializer xsSubmit = new System.Xml.Serialization.XmlSerializer(el.GetType());
                using (System.IO.TextWriter sww = new System.IO.StringWriter())
                {
                    xsSubmit.Serialize(sww, el);
                    retVal = sww.ToString();
                }
            }

            return retVal;
        }

        /// <summary>
        /// Reverses GetXML. It uses newDesignName in place of the stored name, ignores
        /// Main.DesignNumber, and takes GeneralID from the XML. BranchId and DocumentType are left
        /// unset because the XML does not carry them. Errors raised inside
        /// XmlSerializer.Deserialize surface as InvalidOperationException to the caller.
        /// </summary>
        public void GetDesignFromXML(string designXML,string newDesignName)
        {
            System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(RCDesign.structure.DorlevelDesign));
            System.IO.StringReader stringReader = new System.IO.StringReader(designXML);
            System.Xml.XmlTextReader txtRead = new System.Xml.XmlTextReader(stringReader);
            // With XmlResolver set to null, the reader does not fetch external resources, such as
            // DTDs or entities, that the input references.
            txtRead.XmlResolver = null;

            // CanDeserialize only checks that the root element matches DorlevelDesign; if it does
            // not, the method returns without inserting anything and without reporting it.
            if (ser.CanDeserialize(txtRead))
            {
                RCDesign.structure.DorlevelDesign el = new RCDesign.structure.DorlevelDesign();
                // Deserialize reads from the same reader that CanDeserialize checked. Its result
                // replaces the object created on the line above.
                el = (RCDesign.structure.DorlevelDesign) ser.Deserialize(txtRead);
                //----------------------------------------------------
                DesignEDAL dizaynDAL = new DesignEDAL();
                dizaynDAL.StartNewRecord();
                //-------------------------TBL FROM XML----------------------------------//
                dizaynDAL.DesignName = newDesignName;
                dizaynDAL.DesignType = el.Main.DesignType;
                dizaynDAL.DesignDescription = el.Main.DesignDescription;
                dizaynDAL.InternalModuleOrEmail = el.Main.ModuleOrEMail;
                //-------------------------SUPPLEMENTAL NEW--------------------------------//
                dizaynDAL.Supplemental.StartNewRecord();
                //-------------------------SUPPLEMENTAL XML--------------------------------//
                dizaynDAL.Supplemental.ColCount = el.Supplemental.ColCount;
                dizaynDAL.Supplemental.CarryForwardExplanation = el.Supplemental.CarryForwardExplanation;
                dizaynDAL.Supplemental.CarryForwardRowNumber = el.Supplemental.CarryForwardRowNumber ;
                dizaynDAL.Supplemental.CondenseFontSize = el.Supplemental.CondenseFontSize;
                dizaynDAL.Supplemental.ConstantID = el.Supplemental.ConstantID;
                dizaynDAL.Supplemental.DesignInfo = el.Supplemental.DesignInfo;
                // The imported design keeps the exported GeneralID, the key DeleteDesign uses to
                // remove a DizaynGenelDM row.
                dizaynDAL.Supplemental.GeneralID = el.Supplemental.GeneralID;
                dizaynDAL.Supplemental.IncNumber = el.Supplemental.IncNumber;
                dizaynDAL.Supplemental.IsVatIncluded = el.Supplemental.IsVatIncluded;
                dizaynDAL.Supplemental.ItemStartRowNumber = el.Supplemental.ItemStartRowNumber;
                dizaynDAL.Supplemental.LineSpace = el.Supplemental.LineSpace;
                dizaynDAL.Supplemental.MaxNumOfItems = el.Supplemental.MaxNumOfItems;
                dizaynDAL.Supplemental.NormalFontSize = el.Supplemental.NormalFontSize;
                dizaynDAL.Supplemental.NumberOfCopies = el.Supplemental.NumberOfCopies;
                dizaynDAL.Supplemental.PrinterCode = el.Supplemental.PrinterCode;
                dizaynDAL.Supplemental.PrinterPort = el.Supplemental.PrinterPort;
                dizaynDAL.Supplemental.PrintingMode = el.Supplemental.PrintingMode;
                dizaynDAL.Supplemental.PrintPreview = el.Supplemental.PrintPreview;
                dizaynDAL.Supplemental.ReservedByte3 = el.Supplemental.ReservedByte3;
                dizaynDAL.Supplemental.ReservedByte4 = el.Supplemental.ReservedByte4;
                dizaynDAL.Supplemental.ReservedDouble5 = el.Supplemental.ReservedDouble5;
                dizaynDAL.Supplemental.ReservedDouble6 = el.Supplemental.ReservedDouble6;
                dizaynDAL.Supplemental.ReservedString1 = el.Supplemental.ReservedString1;
                dizaynDAL.Supplemental.ReservedString2 = el.Supplemental.ReservedString2;
                dizaynDAL.Supplemental.RowCount = el.Supplemental.RowCount;
                dizaynDAL.Supplemental.SaveAndPrint = el.Supplemental.SaveAndPrint;
                dizaynDAL.Supplemental.TemplateFilePath = el.Supplemental.TemplateFilePath;
                dizaynDAL.Supplemental.TotalPrintedAtTheEnd = el.Supplemental.TotalPrintedAtTheEnd;
                dizaynDAL.Supplemental.TotalStartingRow = el.Supplemental.TotalStartingRow;
                //---------------------------NEW FROM XML-----------------------------------
                dizaynDAL.Supplemental.CommitNewRecord();
                // The commit order matches CopyDesign: Supplemental first, then the main record,
                // then Insert.
                dizaynDAL.CommitNewRecord();
                //-----------------------------SAVE------------------------------------------
                using (DesignEDM dm = new DesignEDM())
                {
                    // Insert runs on a fresh DesignEDM that is disposed as soon as the call
                    // returns.
                    dm.Insert(dizaynDAL);
                }


            }




        }

        #endregion
        /// <summary>
        /// Always returns an empty string, and pk is never read.
        /// </summary>
        public string getDesignList(int pk)
        {
            string tmpList = string.Empty;

            return tmpList;
        }
        /// <summary>
        /// Maps design types 1 to 31 to resource ids in group 29, fetches one translated string for
        /// the current logon and returns it. The Hashtable is rebuilt on every call. For example,
        /// designType 11 selects (29, 176), which is requested alone and returned as tmpStr[0].
        /// </summary>
        public string GetDesignTypeAsString(int designType)
        {
            //---Design Document Types
            Hashtable DesignTypeMapping = new Hashtable();
            DesignTypeMapping.Add(1, new LanguageResource(29, 262));
            DesignTypeMapping.Add(2, new LanguageResource(29, 263));
            DesignTypeMapping.Add(3, new LanguageResource(29, 264));
            DesignTypeMapping.Add(4, new LanguageResource(29, 265));
            DesignTypeMapping.Add(5, new LanguageResource(29, 266));
            DesignTypeMapping.Add(6, new LanguageResource(29, 267));
            DesignTypeMapping.Add(7, new LanguageResource(29, 268));
            DesignTypeMapping.Add(8, new LanguageResource(29, 269));
            DesignTypeMapping.Add(9, new LanguageResource(29, 270));
            DesignTypeMapping.Add(10, new LanguageResource(29, 271));
            DesignTypeMapping.Add(11, new LanguageResource(29, 176));
            DesignTypeMapping.Add(12, new LanguageResource(29, 272));
            DesignTypeMapping.Add(13, new LanguageResource(29, 178));
            DesignTypeMapping.Add(14, new LanguageResource(29, 273));
            DesignTypeMapping.Add(15, new LanguageResource(29, 274));
            DesignTypeMapping.Add(16, new LanguageResource(29, 181));
            DesignTypeMapping.Add(17, new LanguageResource(29, 182));
            DesignTypeMapping.Add(18, new LanguageResource(29, 183));
            DesignTypeMapping.Add(19, new LanguageResource(29, 275));
            DesignTypeMapping.Add(20, new LanguageResource(29, 185));
            DesignTypeMapping.Add(21, new LanguageResource(29, 186));
            DesignTypeMapping.Add(22, new LanguageResource(29, 187));
            DesignTypeMapping.Add(23, new LanguageResource(29, 188));
            DesignTypeMapping.Add(24, new LanguageResource(29, 190));
            DesignTypeMapping.Add(25, new LanguageResource(29, 191));
            DesignTypeMapping.Add(26, new LanguageResource(29, 192));
            DesignTypeMapping.Add(27, new LanguageResource(29, 193));
            DesignTypeMapping.Add(28, new LanguageResource(29, 276));
            DesignTypeMapping.Add(29, new LanguageResource(29, 195));
            DesignTypeMapping.Add(30, new LanguageResource(29, 327));
            DesignTypeMapping.Add(31, new LanguageResource(29, 339));


            string []tmpStr = null;

            List<LanguageResource> liLangRes = new List<LanguageResource>();

            // For a key outside 1 to 31, the Hashtable indexer returns null, and the cast lets
            // that null into the list passed to GetResources.
            liLangRes.Add((LanguageResource)DesignTypeMapping[designType]);
            
            tmpStr = LanguageContext.GetResources(LogonDetail.currentLogonDetail, liLangRes);

            // Only the first returned string is used, which matches the single resource requested.
            return tmpStr[0];
        }
        
        /// <summary>
        /// Loads the design by pk and returns true only when Supplemental.PrintPreview equals "E".
        /// String == is an ordinal, case-sensitive comparison, so "e", null, an empty string or any
        /// other value returns false.
        /// </summary>
        public bool IsPreview(int pk)
        {
            bool retVal = false;
            using (DesignEDM dm1 = new DesignEDM())
            {
                DesignEDAL getDAL = dm1.fillByPKValues(pk);
                if (getDAL.Supplemental.PrintPreview =="E")
                {
                    retVal = true;
                }
                else
                {
                    retVal = false;
                }
            }
                return retVal;
            }

        }
 }
