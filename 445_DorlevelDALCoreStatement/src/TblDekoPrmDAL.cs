/*
 * Maps the voucher parameter table TBLDEKOPRM as an abstract base that DekoPrmDAL binds to
 * DEKOPRM. Apart from EntityCode at index 0, each setting is a char column at an odd index from 1
 * to 25. Each is paired with a YesNo property at the next even index that converts through DBYesNo
 * both ways. Both members of a pair read and write the same stored field, so setting either
 * changes what the other returns. YEDEK1 to YEDEK7 carry named settings, while YEDEK8 to YEDEK10
 * remain Reserved, and the insert and update stamps at 1000 to 1003 fulfil IInsertUpdateStdColumn.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.DAL.Common;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Statement
{
	 /// <summary>
	 /// TBLDEKOPRM 
	 /// </summary>
	
	[Serializable]
	[RCDesc(0,"TBLDEKOPRM")]
	
	[NECODALClass(PackageType.TEMELSET,0,"TBLDEKOPRM","TBLDEKOPRM", new int[] {0})]
	 public abstract class TblDekoPrmDAL : NECODALRoot, IInsertUpdateStdColumn
	{

	#region fields
		
	// Index 0 is the only short column in the table and the value listed in the class attribute's
	// int array.
	[NECODALProperty(0,"ISLETME_KODU")]
	public 
	 short EntityCode
	{
		get	{ return GetFieldSmallIntValue(0); }
		set	{ SetFieldValue(0,value);}
	}

		// This is the raw char of MIKTAR; Amount reads and writes the same field at index 1.
		[NECODALProperty(1, "MIKTAR")]
		public
		 char AmountAsChar
		{
            get { return GetFieldCharValue(1); }
            set { SetFieldValue(1, value); }
		}
		
		// The getter wraps AmountAsChar in DBYesNo and returns EnumValue. The setter builds a
		// DBYesNo from the YesNo and stores its ObjectValue through AmountAsChar, so the result
		// lands at index 1.
		[EnumColExpression(2,"Amount", "MIKTAR", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo Amount
		{
			get
			{
				return  new DBYesNo(AmountAsChar).EnumValue;
			}
			set
			{
				AmountAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(3, "EKACIK")]
		public
		 char ExtraExplanationAsChar
		{
            get { return GetFieldCharValue(3); }
            set { SetFieldValue(3, value); }
		}
		
		[EnumColExpression(4,"ExtraExplanation", "EKACIK", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo ExtraExplanation
		{
			get
			{
				return  new DBYesNo(ExtraExplanationAsChar).EnumValue;
			}
			set
			{
				ExtraExplanationAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(5, "VALOR")]
		public
		 char ValueAsChar
		{
            get { return GetFieldCharValue(5); }
            set { SetFieldValue(5, value); }
		}
		
		[EnumColExpression(6,"Value", "VALOR", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo Value
		{
			get
			{
				return  new DBYesNo(ValueAsChar).EnumValue;
			}
			set
			{
				ValueAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		// The code uses the reserved-named column YEDEK1 for the NotExitFromUnbalancedStatement
		// setting, so the column name, not the property name, reaches the stored data.
		[NECODALProperty(7, "YEDEK1")]
		public
		 char NotExitFromUnbalancedStatementAsChar
		{
            get { return GetFieldCharValue(7); }
            set { SetFieldValue(7, value); }
		}
		
		[EnumColExpression(8,"NotExitFromUnbalancedStatement", "YEDEK1", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo NotExitFromUnbalancedStatement
		{
			get
			{
				return  new DBYesNo(NotExitFromUnbalancedStatementAsChar).EnumValue;
			}
			set
			{
				NotExitFromUnbalancedStatementAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		// YEDEK2 through YEDEK7 hold the next named settings in the same char-plus-YesNo pattern,
		// one column each.
		[NECODALProperty(9, "YEDEK2")]
		public
		 char WriteVoucherNoAsChar
		{
            get { return GetFieldCharValue(9); }
            set { SetFieldValue(9, value); }
		}
		
		[EnumColExpression(10,"WriteVoucherNo", "YEDEK2", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo WriteVoucherNo
		{
			get
			{
				return  new DBYesNo(WriteVoucherNoAsChar).EnumValue;
			}
			set
			{
				WriteVoucherNoAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(11, "YEDEK3")]
		public
		 char SpecialDesignAsChar
		{
            get { return GetFieldCharValue(11); }
            set { SetFieldValue(11, value); }
		}
		
		[EnumColExpression(12,"SpecialDesignAsChar", "YEDEK3", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo SpecialDesign
		{
			get
			{
				return  new DBYesNo(SpecialDesignAsChar).EnumValue;
			}
			set
			{
				SpecialDesignAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(13, "YEDEK4")]
		public
		 char VATDefaultAsChar
		{
            get { return GetFieldCharValue(13); }
            set { SetFieldValue(13, value); }
		}
		
		[EnumColExpression(14,"VATDefault", "YEDEK4", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo VATDefault
		{
			get
			{
				return  new DBYesNo(VATDefaultAsChar).EnumValue;
			}
			set
			{
				VATDefaultAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(15, "YEDEK5")]
		public
		 char AutomaticSerialNoAsChar
		{
            get { return GetFieldCharValue(15); }
            set { SetFieldValue(15, value); }
		}
		
		[EnumColExpression(16,"AutomaticSerialNo", "YEDEK5", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo AutomaticSerialNo
		{
			get
			{
				return  new DBYesNo(AutomaticSerialNoAsChar).EnumValue;
			}
			set
			{
				AutomaticSerialNoAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(17, "YEDEK6")]
		public
		 char WriteIntegrationDateAsChar
		{
            get { return GetFieldCharValue(17); }
            set { SetFieldValue(17, value); }
		}
		
		[EnumColExpression(18,"WriteIntegrationDate", "YEDEK6", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo WriteIntegrationDate
		{
			get
			{
				return  new DBYesNo(WriteIntegrationDateAsChar).EnumValue;
			}
			set
			{
				WriteIntegrationDateAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(19, "YEDEK7")]
		public
		 char VoucherNumbersForCurrentBranchAsChar
		{
            get { return GetFieldCharValue(19); }
            set { SetFieldValue(19, value); }
		}
		
		[EnumColExpression(20,"VoucherNumbersForCurrentBranch", "YEDEK7", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo VoucherNumbersForCurrentBranch
		{
			get
			{
				return  new DBYesNo(VoucherNumbersForCurrentBranchAsChar).EnumValue;
			}
			set
			{
				VoucherNumbersForCurrentBranchAsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		// YEDEK8 to YEDEK10 follow the same char and YesNo pattern but carry no named meaning
		// here.
		[NECODALProperty(21, "YEDEK8")]
		public
		 char Reserved8AsChar
		{
            get { return GetFieldCharValue(21); }
            set { SetFieldValue(21, value); }
		}
		
		[EnumColExpression(22,"Reserved8", "YEDEK8", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo Reserved8
		{
			get
			{
				return  new DBYesNo(Reserved8AsChar).EnumValue;
			}
			set
			{
				Reserved8AsChar =  new DBYesNo(value).ObjectValue;
			}
		}

        [NECODALProperty(23, "YEDEK9")]
		public
		 char Reserved9AsChar
		{
            get { return GetFieldCharValue(23); }
            set { SetFieldValue(23, value); }
		}
		
		[EnumColExpression(24,"Reserved9", "YEDEK9", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo Reserved9
		{
			get
			{
				return  new DBYesNo(Reserved9AsChar).EnumValue;
			}
			set
			{
				Reserved9AsChar =  new DBYesNo(value).ObjectValue;
			}
		}

		[NECODALProperty(25, "YEDEK10")]
		public
		 char Reserved10AsChar
		{
            get { return GetFieldCharValue(25); }
            set { SetFieldValue(25, value); }
		}
		
		[EnumColExpression(26,"Reserved10", "YEDEK10", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo Reserved10
		{
			get
			{
				return  new DBYesNo(Reserved10AsChar).EnumValue;
			}
			set
			{
				Reserved10AsChar =  new DBYesNo(value).ObjectValue;
			}
		}
		#endregion

		#region IInsertUpdateStdColumn Members

		// The four stamp properties use fixed indexes: owners at 1000 and 1002, times at 1001 and
		// 1003. Their attributes tell the base class which insert or update role each one fills.
		[InsertDateTime()]
		public DateTime InsertDateTime
		{
			get { return GetFieldDateValue(1001); }
			set { SetFieldValue(1001,value);}
		}

		[InsertUser()]
		public string InsertOwner
		{
			get { return GetFieldStringValue(1000); }
			set { SetFieldValue(1000,value);}
		}

		[UpdateDateTime()]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003); }
			set { SetFieldValue(1003,value);}
		}

		// The update owner at 1002 pairs with UpdateDateTime at 1003, just as InsertOwner at 1000
		// pairs with InsertDateTime at 1001.
		[UpdateUser()]
		public string UpdateOwner
		{
			get { return GetFieldStringValue(1002); }
			set { SetFieldValue(1002,value);}
		}

		#endregion
	}
}
