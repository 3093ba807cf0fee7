/*
 * Serializable record of numeric and text settings that DorlevelDesign pairs with DesignMain. Each
 * property is a direct get/set of its backing field with no validation. There is no constructor,
 * so a new instance starts with 0 in every number and null in every string.
 */
using System;

namespace RCDesign.structure
{
    [Serializable]
    public class DesignSupplemental
    {
        /// <summary>
        /// The integer identifiers default to 0 on a new instance, which is also a legal stored
        /// value.
        /// </summary>
        private int generalID;
        public int GeneralID
        {
            get { return generalID; }
            set { generalID = value; }
        }

        private int constantID;
        public int ConstantID
        {
            get { return constantID; }
            set { constantID = value; }
        }

        /// <summary>
        /// Byte counts and row numbers hold 0 to 255; a larger int needs an explicit cast, which
        /// wraps in an unchecked context, so (byte)300 stores 44.
        /// </summary>
        private byte rowCount;
        public byte RowCount
        {
            get { return rowCount; }
            set { rowCount = value; }
        }

        private byte colCount;
        public byte ColCount
        {
            get { return colCount; }
            set { colCount = value; }
        }

        private byte maxNumOfItems;
        public byte MaxNumOfItems
        {
            get { return maxNumOfItems; }
            set { maxNumOfItems = value; }
        }

        private byte itemStartRowNumber;
        public byte ItemStartRowNumber
        {
            get { return itemStartRowNumber; }
            set { itemStartRowNumber = value; }
        }

        private byte carryForwardRowNumber;
        public byte CarryForwardRowNumber
        {
            get { return carryForwardRowNumber; }
            set { carryForwardRowNumber = value; }
        }

        /// <summary>
        /// Stored as a string rather than a bool; no value is interpreted here, so whatever text
        /// the caller writes is kept as is.
        /// </summary>
        private string totalPrintedAtTheEnd;
        public string TotalPrintedAtTheEnd
        {
            get { return totalPrintedAtTheEnd; }
            set { totalPrintedAtTheEnd = value; }
        }

        private byte totalStartingRow;
        public byte TotalStartingRow
        {
            get { return totalStartingRow; }
            set { totalStartingRow = value; }
        }

        /// <summary>
        /// A short holds -32768 to 32767; negative counts are accepted as written.
        /// </summary>
        private short numberOfCopies;
        public short NumberOfCopies
        {
            get { return numberOfCopies; }
            set { numberOfCopies = value; }
        }

        private string isVatIncluded;
        public string IsVatIncluded
        {
            get { return isVatIncluded; }
            set { isVatIncluded = value; }
        }

        /// <summary>
        /// A byte, like the row fields, so values above 255 cannot be stored without a cast.
        /// </summary>
        private byte printerPort;
        public byte PrinterPort
        {
            get { return printerPort; }
            set { printerPort = value; }
        }

        private string printingMode;
        public string PrintingMode
        {
            get { return printingMode; }
            set { printingMode = value; }
        }

        private string printerCode;
        public string PrinterCode
        {
            get { return printerCode; }
            set { printerCode = value; }
        }

        /// <summary>
        /// The reserved slots hold two strings, two bytes and two doubles, numbered 1 to 6 across
        /// the three types.
        /// </summary>
        private string reservedString1;
        public string ReservedString1
        {
            get { return reservedString1; }
            set { reservedString1 = value; }
        }

        private string reservedString2;
        public string ReservedString2
        {
            get { return reservedString2; }
            set { reservedString2 = value; }
        }

        private byte reservedByte3;
        public byte ReservedByte3
        {
            get { return reservedByte3; }
            set { reservedByte3 = value; }
        }

        private byte reservedByte4;
        public byte ReservedByte4
        {
            get { return reservedByte4; }
            set { reservedByte4 = value; }
        }

        private double reservedDouble5;
        public double ReservedDouble5
        {
            get { return reservedDouble5; }
            set { reservedDouble5 = value; }
        }

        private double reservedDouble6;
        public double ReservedDouble6
        {
            get { return reservedDouble6; }
            set { reservedDouble6 = value; }
        }

        /// <summary>
        /// A string rather than a number, so leading zeros and non-digit text are kept.
        /// </summary>
        private string incNumber;
        public string IncNumber
        {
            get { return incNumber; }
            set { incNumber = value; }
        }

        private string carryForwardExplanation;
        public string CarryForwardExplanation
        {
            get { return carryForwardExplanation; }
            set { carryForwardExplanation = value; }
        }

        /// <summary>
        /// Font sizes are bytes, so sizes above 255 cannot be stored without a cast.
        /// </summary>
        private byte normalFontSize;
        public byte NormalFontSize
        {
            get { return normalFontSize; }
            set { normalFontSize = value; }
        }

        private byte condenseFontSize;
        public byte CondenseFontSize
        {
            get { return condenseFontSize; }
            set { condenseFontSize = value; }
        }

        /// <summary>
        /// A double, so fractional spacing such as 1.5 is kept exactly as given, with no rounding
        /// or unit conversion here.
        /// </summary>
        private double lineSpace;
        public double LineSpace
        {
            get { return lineSpace; }
            set { lineSpace = value; }
        }

        private string printPreview;
        public string PrintPreview
        {
            get { return printPreview; }
            set { printPreview = value; }
        }

        /// <summary>
        /// The path text is stored unchanged; nothing here checks that it exists or is well-formed.
        /// </summary>
        private string templateFilePath;
        public string TemplateFilePath
        {
            get { return templateFilePath; }
            set { templateFilePath = value; }
        }

        /// <summary>
        /// A byte rather than a bool, so any value from 0 to 255 is accepted.
        /// </summary>
        private byte saveAndPrint;
        public byte SaveAndPrint
        {
            get { return saveAndPrint; }
            set { saveAndPrint = value; }
        }

        /// <summary>
        /// A free string with no format rule in this class; it is null until assigned.
        /// </summary>
        private string designInfo;
        public string DesignInfo 
        {
            get { return designInfo; }
            set { designInfo = value;}
        }
    }
}
