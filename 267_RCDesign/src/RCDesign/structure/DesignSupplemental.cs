/*
 * Plain serializable carrier for the same 29 print settings, with the same names and types, that
 * TblDizaynGenelBaseDAL maps to database slots. Here each value lives in a private field, and each
 * property only reads or writes that field. Nothing is validated or loaded automatically, so a new
 * instance holds 0 for every number and null for every string until a caller copies values in.
 */
using System;
namespace RCDesign.structure
{
    [Serializable]
    public class DesignSupplemental
    {
        /// <summary>
        /// GeneralID and ConstantID are the only ints; every other numeric setting is a byte, short
        /// or double.
        /// </summary>
        private int generalID;
        private int constantID;
        /// <summary>
        /// Byte fields hold 0 to 255, so a larger int must be cast and wraps in unchecked code:
        /// (byte)260 stores 4.
        /// </summary>
        private byte rowCount;
        private byte colCount;
        private byte maxNumOfItems;
        private byte itemStartRowNumber;
        private byte carryForwardRowNumber;
        /// <summary>
        /// String settings have no default and no format rule here; a fresh instance leaves them
        /// null, so callers must handle null before using them.
        /// </summary>
        private string totalPrintedAtTheEnd;
        private byte totalStartingRow;
        /// <summary>
        /// A short holds -32768 to 32767, matching the smallint column.
        /// </summary>
        private short numberOfCopies;
        private string isVatIncluded;
        private byte printerPort;
        private string printingMode;
        private string printerCode;
        /// <summary>
        /// Reserved values come as two strings, two bytes and two doubles. This class gives them no
        /// meaning and only stores what it is given.
        /// </summary>
        private string reservedString1;
        private string reservedString2;
        private byte reservedByte3;
        private byte reservedByte4;
        private double reservedDouble5;
        private double reservedDouble6;
        private string incNumber;
        private string carryForwardExplanation;
        private byte normalFontSize;
        private byte condenseFontSize;
        /// <summary>
        /// Doubles default to 0.0, and fractional spacing such as 1.5 is kept as assigned.
        /// </summary>
        private double lineSpace;
        private string printPreview;
        /// <summary>
        /// The path is stored as given; nothing here checks that the file exists.
        /// </summary>
        private string templateFilePath;
        private byte saveAndPrint;
        private string designInfo;

        public int GeneralID
        {
            get { return generalID; }
            set { generalID = value; }
        }
        public int ConstantID
        {
            get { return constantID; }
            set { constantID = value; }
        }
        public byte RowCount
        {
            get { return rowCount; }
            set { rowCount = value; }
        }
        public byte ColCount
        {
            get { return colCount; }
            set { colCount = value; }
        }
        public byte MaxNumOfItems
        {
            get { return maxNumOfItems; }
            set { maxNumOfItems = value; }
        }
        public byte ItemStartRowNumber
        {
            get { return itemStartRowNumber; }
            set { itemStartRowNumber = value; }
        }
        public byte CarryForwardRowNumber
        {
            get { return carryForwardRowNumber; }
            set { carryForwardRowNumber = value; }
        }
        public string TotalPrintedAtTheEnd
        {
            get { return totalPrintedAtTheEnd; }
            set { totalPrintedAtTheEnd = value; }
        }
        public byte TotalStartingRow
        {
            get { return totalStartingRow; }
            set { totalStartingRow = value; }
        }
        public short NumberOfCopies
        {
            get { return numberOfCopies; }
            set { numberOfCopies = value; }
        }
        public string IsVatIncluded
        {
            get { return isVatIncluded; }
            set { isVatIncluded = value; }
        }
        public byte PrinterPort
        {
            get { return printerPort; }
            set { printerPort = value; }
        }
        public string PrintingMode
        {
            get { return printingMode; }
            set { printingMode = value; }
        }
        public string PrinterCode
        {
            get { return printerCode; }
            set { printerCode = value; }
        }
        public string ReservedString1
        {
            get { return reservedString1; }
            set { reservedString1 = value; }
        }
        public string ReservedString2
        {
            get { return reservedString2; }
            set { reservedString2 = value; }
        }
        public byte ReservedByte3
        {
            get { return reservedByte3; }
            set { reservedByte3 = value; }
        }
        public byte ReservedByte4
        {
            get { return reservedByte4; }
            set { reservedByte4 = value; }
        }
        public double ReservedDouble5
        {
            get { return reservedDouble5; }
            set { reservedDouble5 = value; }
        }
        public double ReservedDouble6
        {
            get { return reservedDouble6; }
            set { reservedDouble6 = value; }
        }
        public string IncNumber
        {
            get { return incNumber; }
            set { incNumber = value; }
        }
        public string CarryForwardExplanation
        {
            get { return carryForwardExplanation; }
            set { carryForwardExplanation = value; }
        }
        public byte NormalFontSize
        {
            get { return normalFontSize; }
            set { normalFontSize = value; }
        }
        public byte CondenseFontSize
        {
            get { return condenseFontSize; }
            set { condenseFontSize = value; }
        }
        public double LineSpace
        {
            get { return lineSpace; }
            set { lineSpace = value; }
        }
        public string PrintPreview
        {
            get { return printPreview; }
            set { printPreview = value; }
        }
        public string TemplateFilePath
        {
            get { return templateFilePath; }
            set { templateFilePath = value; }
        }
        public byte SaveAndPrint
        {
            get { return saveAndPrint; }
            set { saveAndPrint = value; }
        }
        /// <summary>
        /// This last value, like all the others, is a plain pass-through with no side effects.
        /// </summary>
        public string DesignInfo
        {
            get { return designInfo; }
            set { designInfo = value; }
        }
    }
}
