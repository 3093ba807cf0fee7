/*
 * Exposes one design record as a flat set of typed properties split across two data objects: the
 * main design EDAL held by the base class, and the supplemental DIZAYNGENEL record reached through
 * DataDAL.Supplemental. The constructors make sure the main DAL has a committed current record.
 * The SupplementalDAL getter creates the supplemental row on first use, and GetMemberObject hands
 * that same object to the base whenever the DIZAYNGENEL member name is asked for. Each property
 * reads or writes straight through to one of the two objects.
 */
using System;
using System.Collections;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common.Design;
using Dorlevel.DAL.Core.Design;
using Dorlevel.NECO;

namespace Dorlevel.BLL.Core.Design
{
    // Each attribute pairs a property name with a column name. The third argument is empty for
    // columns reached through DataDAL and is DIZAYNGENEL for those whose properties go through
    // SupplementalDAL, the same name GetMemberObject resolves. A new supplemental property needs
    // both an attribute here and accessors that use SupplementalDAL.
    [PropertyMappingAttribute("DesignNumber", "DIZAYNNO", "")]
    [PropertyMappingAttribute("DesignType", "DIZAYNTIPI", "")]
    [PropertyMappingAttribute("DesignName", "DZNADI", "")]
    [PropertyMappingAttribute("DesignDescription", "DZNACIK", "")]
    [PropertyMappingAttribute("InternalModuleOrEmail", "MODULEPOSTA", "")]
    [PropertyMappingAttribute("GeneralID", "GENELID", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ConstantID", "SABITID", "DIZAYNGENEL")]
    [PropertyMappingAttribute("RowCount", "SATSAY", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ColCount", "SUTSAY", "DIZAYNGENEL")]
    [PropertyMappingAttribute("MaxNumOfItems", "MAXKALADEDI", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ItemStartRowNumber", "KALBASSAT", "DIZAYNGENEL")]
    [PropertyMappingAttribute("CarryForwardRowNumber", "NAKLIYEKSAT", "DIZAYNGENEL")]
    [PropertyMappingAttribute("TotalPrintedAtTheEnd", "TOPKALSONUNDA", "DIZAYNGENEL")]
    [PropertyMappingAttribute("TotalStartingRow", "TOPBASSAT", "DIZAYNGENEL")]
    [PropertyMappingAttribute("NumberOfCopies", "BASIMADEDI", "DIZAYNGENEL")]
    [PropertyMappingAttribute("IsVatIncluded", "KDVDAHILMI", "DIZAYNGENEL")]
    [PropertyMappingAttribute("PrinterPort", "PRINTERPORT", "DIZAYNGENEL")]
    [PropertyMappingAttribute("PrintingMode", "BASMAMODU", "DIZAYNGENEL")]
    [PropertyMappingAttribute("PrinterCode", "YAZICIKODU", "DIZAYNGENEL")]
    [PropertyMappingAttribute("SaveAndPrint", "BASVESAKLA", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ReservedString1", "YEDEK1", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ReservedString2", "YEDEK2", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ReservedByte3", "YEDEK3", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ReservedByte4", "YEDEK4", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ReservedDouble5", "YEDEK5", "DIZAYNGENEL")]
    [PropertyMappingAttribute("ReservedDouble6", "YEDEK6", "DIZAYNGENEL")]
    [PropertyMappingAttribute("IncNumber", "NUMARAARTSIN", "DIZAYNGENEL")]
    [PropertyMappingAttribute("CarryForwardExplanation", "DBNAKYEKACIK", "DIZAYNGENEL")]
    [PropertyMappingAttribute("NormalFontSize", "NORMALFONTBUYUKLUK", "DIZAYNGENEL")]
    [PropertyMappingAttribute("CondenseFontSize", "CONDENSEFONTBUYUKLUK", "DIZAYNGENEL")]
    [PropertyMappingAttribute("LineSpace", "SATIRARALIK", "DIZAYNGENEL")]
    [PropertyMappingAttribute("PrintPreview", "BASKIONIZLEME", "DIZAYNGENEL")]
    [PropertyMappingAttribute("TemplateFilePath", "SABLONDOSYAPATH", "DIZAYNGENEL")]
    [PropertyMappingAttribute("DesignInfo", "TASARIMBILGI", "DIZAYNGENEL")]
    [Serializable]
    public class DesignProcessor : DALProcessor<Dorlevel.DAL.Core.Design.DesignEDAL>
    {
        // Builds on a fresh DesignEDAL. When it holds no record, an empty one is started and
        // committed at once, so the property accessors below have a current record to work on.
        public DesignProcessor() :
            base(new Dorlevel.DAL.Core.Design.DesignEDAL())
        {
            if (DataDAL.IsEmpty)
            {
                DataDAL.StartNewRecord();
                DataDAL.CommitNewRecord();
            }
        }

        // Wraps a caller-supplied DAL and commits any new record still open on it. Unlike the
        // default constructor, an empty supplied DAL is not given a record here.
        public DesignProcessor(DesignEDAL dal) :
            base(dal)
        {
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
            }
        }

        // Factory hook for the base class; each call returns a new, separate DesignEDAL instance.
        protected override DesignEDAL GetNewEDAL()
        {
            return new DesignEDAL();
        }

        // Routes the DIZAYNGENEL member name to SupplementalDAL, which also creates the
        // supplemental record if it is still empty. Every other name falls back to the base lookup
        // with the same parentKey and membersInfo.
        protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
        {
            switch (memberName)
            {
                case "DIZAYNGENEL": return this.SupplementalDAL;
            }
            return base.GetMemberObject(memberName, parentKey, membersInfo);
        }
        // Typed view of the base field fData; the main-table properties below go through it.
        protected DesignEDAL DataDAL { get { return fData; } }
        protected DizaynGenelDAL SupplementalDAL
        {
            get
            {
                // Lazily creates the supplemental record the first time it is touched, even by a
                // plain getter such as RowCount. ConstantID is copied from DesignNumber only at
                // this moment. If DesignNumber is 7 when RowCount is first read, ConstantID
                // becomes 7, and setting DesignNumber to 8 afterwards leaves ConstantID at 7.
                // Assign DesignNumber before touching any supplemental property.
                if (DataDAL.Supplemental.IsEmpty)
                {
                    DataDAL.Supplemental.StartNewRecord();
                    DataDAL.Supplemental.ConstantID = DataDAL.DesignNumber;
                    DataDAL.Supplemental.CommitNewRecord();
                }
                return DataDAL.Supplemental;
            }
        }

        // DesignNumber through InternalModuleOrEmail live on the main record. Changing
        // DesignNumber does not update the supplemental ConstantID once that record exists.
        public int DesignNumber
        {
            get { return this.DataDAL.DesignNumber; }
            set { this.DataDAL.DesignNumber = value; }
        }

        public int DesignType
        {
            get { return this.DataDAL.DesignType; }
            set { this.DataDAL.DesignType = value; }
        }
        public string DesignName
        {
            get { return this.DataDAL.DesignName; }
            set { this.DataDAL.DesignName = value; }
        }

        public string DesignDescription
        {
            get { return this.DataDAL.DesignDescription; }
            set { this.DataDAL.DesignDescription = value; }
        }

        public byte InternalModuleOrEmail
        {
            get { return this.DataDAL.InternalModuleOrEmail; }
            set { this.DataDAL.InternalModuleOrEmail = value; }
        }

        // From GeneralID onward, each property reads and writes the supplemental record, so the
        // first access to any of them triggers the creation step in SupplementalDAL.
        public int GeneralID
        {
            get { return this.SupplementalDAL.GeneralID; }
            set { this.SupplementalDAL.GeneralID = value; }
        }

        // Writing ConstantID directly replaces the value copied from DesignNumber when the
        // supplemental record was created.
        public int ConstantID
        {
            get { return this.SupplementalDAL.ConstantID; }
            set { this.SupplementalDAL.ConstantID = value; }
        }

        // RowCount, ColCount and the other byte-typed layout values hold 0 to 255, so a larger
        // count cannot be stored through these properties.
        public byte RowCount
        {
            get { return this.SupplementalDAL.RowCount; }
            set { this.SupplementalDAL.RowCount = value; }
        }

        public byte ColCount
        {
            get { return this.SupplementalDAL.ColCount; }
            set { this.SupplementalDAL.ColCount = value; }
        }

        public byte MaxNumOfItems
        {
            get { return this.SupplementalDAL.MaxNumOfItems; }
            set { this.SupplementalDAL.MaxNumOfItems = value; }
        }

        public byte ItemStartRowNumber
        {
            get { return this.SupplementalDAL.ItemStartRowNumber; }
            set { this.SupplementalDAL.ItemStartRowNumber = value; }
        }

        public byte CarryForwardRowNumber
        {
            get { return this.SupplementalDAL.CarryForwardRowNumber; }
            set { this.SupplementalDAL.CarryForwardRowNumber = value; }
        }

        public string TotalPrintedAtTheEnd
        {
            get { return this.SupplementalDAL.TotalPrintedAtTheEnd; }
            set { this.SupplementalDAL.TotalPrintedAtTheEnd = value; }
        }

        public byte TotalStartingRow
        {
            get { return this.SupplementalDAL.TotalStartingRow; }
            set { this.SupplementalDAL.TotalStartingRow = value; }
        }

        // NumberOfCopies is a short, unlike the byte layout fields, so it accepts values up to
        // 32767.
        public short NumberOfCopies
        {
            get { return this.SupplementalDAL.NumberOfCopies; }
            set { this.SupplementalDAL.NumberOfCopies = value; }
        }

        // IsVatIncluded, PrintingMode, PrintPreview and similar flags are typed as strings, not
        // bools, and this class does no conversion or validation on them.
        public string IsVatIncluded
        {
            get { return this.SupplementalDAL.IsVatIncluded; }
            set { this.SupplementalDAL.IsVatIncluded = value; }
        }

        public byte PrinterPort
        {
            get { return this.SupplementalDAL.PrinterPort; }
            set { this.SupplementalDAL.PrinterPort = value; }
        }

        public string PrintingMode
        {
            get { return this.SupplementalDAL.PrintingMode; }
            set { this.SupplementalDAL.PrintingMode = value; }
        }

        public string PrinterCode
        {
            get { return this.SupplementalDAL.PrinterCode; }
            set { this.SupplementalDAL.PrinterCode = value; }
        }

        // The reserved columns carry their storage type in their names, and this class gives them
        // no further meaning.
        public string ReservedString1
        {
            get { return this.SupplementalDAL.ReservedString1; }
            set { this.SupplementalDAL.ReservedString1 = value; }
        }

        public string ReservedString2
        {
            get { return this.SupplementalDAL.ReservedString2; }
            set { this.SupplementalDAL.ReservedString2 = value; }
        }

        public byte ReservedByte3
        {
            get { return this.SupplementalDAL.ReservedByte3; }
            set { this.SupplementalDAL.ReservedByte3 = value; }
        }

        public byte ReservedByte4
        {
            get { return this.SupplementalDAL.ReservedByte4; }
            set { this.SupplementalDAL.ReservedByte4 = value; }
        }

        public double ReservedDouble5
        {
            get { return this.SupplementalDAL.ReservedDouble5; }
            set { this.SupplementalDAL.ReservedDouble5 = value; }
        }

        public double ReservedDouble6
        {
            get { return this.SupplementalDAL.ReservedDouble6; }
            set { this.SupplementalDAL.ReservedDouble6 = value; }
        }
        public string IncNumber
        {
            get { return this.SupplementalDAL.IncNumber; }
            set { this.SupplementalDAL.IncNumber = value; }
        }

        public string CarryForwardExplanation
        {
            get { return this.SupplementalDAL.CarryForwardExplanation; }
            set { this.SupplementalDAL.CarryForwardExplanation = value; }
        }

        public byte NormalFontSize
        {
            get { return this.SupplementalDAL.NormalFontSize; }
            set { this.SupplementalDAL.NormalFontSize = value; }
        }

        public byte CondenseFontSize
        {
            get { return this.SupplementalDAL.CondenseFontSize; }
            set { this.SupplementalDAL.CondenseFontSize = value; }
        }

        public double LineSpace
        {
            get { return this.SupplementalDAL.LineSpace; }
            set { this.SupplementalDAL.LineSpace = value; }
        }

        public string PrintPreview
        {
            get { return this.SupplementalDAL.PrintPreview; }
            set { this.SupplementalDAL.PrintPreview = value; }
        }

        public string TemplateFilePath
        {
            get { return this.SupplementalDAL.TemplateFilePath; }
            set { this.SupplementalDAL.TemplateFilePath = value; }
        }

        public byte SaveAndPrint
        {
            get { return this.SupplementalDAL.SaveAndPrint; }
            set { this.SupplementalDAL.SaveAndPrint = value; }
        }
        public string DesignInfo
        {
            get { return this.SupplementalDAL.DesignInfo; }
            set { this.SupplementalDAL.DesignInfo = value; }
        }
    }
}
