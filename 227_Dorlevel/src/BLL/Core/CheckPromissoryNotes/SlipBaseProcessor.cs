using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.NECO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Fiş işlemlerinin oluşturulmasını sağlayana EDAL'ları dönüştüren Processor temel sınıfı.
    /// </summary>
    [Serializable]
    [PropertyMapping("ReservedDateTime6", "D_YEDEK6", "")]
    [PropertyMapping("SlipNo", "BORDRONO", "")]
    [PropertyMapping("ReservedString7", "V_YEDEK7", "")]
    [PropertyMapping("ReservedString8", "V_YEDEK8", "")]
    [PropertyMapping("Description1", "ACIKLAMA1", "")]
    [PropertyMapping("Description2", "ACIKLAMA2", "")]
    [PropertyMapping("Description3", "ACIKLAMA3", "")]
    [PropertyMapping("ProjectCode", "PROJE_KODU", "")]
    [PropertyMapping("SlipCompleted", "BORDROTAMAMLANDI", "")]
    [PropertyMapping("ReservedChar1", "C_YEDEK1", "")]
    [PropertyMapping("ReservedChar2", "C_YEDEK2", "")]
    [PropertyMapping("ReservedChar3", "C_YEDEK3", "")]
    [PropertyMapping("ReservedChar4", "C_YEDEK4", "")]
    [PropertyMapping("ReservedInt1", "I_YEDEK1", "")]
    [PropertyMapping("ReservedInt2", "I_YEDEK2", "")]
    [PropertyMapping("ReservedFloat3", "F_YEDEK3", "")]
    [PropertyMapping("ReservedFloat4", "F_YEDEK4", "")]
    [PropertyMapping("ReservedDateTime5", "D_YEDEK5", "")]
    public abstract class SlipBaseProcessor<gtDAL> : DALProcessor<gtDAL>
        where gtDAL : NECODALRoot
    {

        public abstract char SlipType { get; }

        public abstract short ModuleNo { get; }

        /// <summary>
        /// Fiş içindeki elemanları alan fonksiyonu.
        /// </summary>
        /// <returns></returns>
        public abstract NECODALRoot GetItemsDAL();

        /// <summary>
        /// Fiş içindeki elemanları BLL tipinden geri liste olarak getirir.
        /// </summary>
        /// <returns></returns>
        protected abstract Object GetItemBLLList();
        protected abstract List<Object> GetItems();
        protected abstract string GetItemsMemberName();

        /// <summary>
        /// BordroMasDAL'ın Set edilmesini işleyen SlipBaseProcessor yapıcı metodudur.
        /// Yeni kayıtta ModuleNo ve SlipType alanlarının değerleri yapıcı metot içerisinde atanır.
        /// </summary>
        public SlipBaseProcessor() : base(Activator.CreateInstance<gtDAL>())
        {
            RCCoreLib.Assert(!(fData is BordroMasDAL), "The processor need BordroMasDAL Object. ");
            // Only an empty DAL gets a new record, and every new slip is stamped with this
            // processor's ModuleNo and SlipType before it is committed.
            if (DataDAL.IsEmpty)
            {
                DataDAL.StartNewRecord();
                // These are abstract members called from the base constructor before any subclass
                // constructor body has run. Overrides must not read subclass instance fields,
                // which are still at their defaults here.
                DataDAL.ModuleNo = this.ModuleNo;
                DataDAL.SlipType = this.SlipType;
                DataDAL.CommitNewRecord();
            }
        }

        public SlipBaseProcessor(gtDAL dalObject) : base(dalObject)
        {
            RCCoreLib.Assert(!(fData is BordroMasDAL), "The processor need BordroMasDAL Object. ");
            // A DAL passed in while still in new-record state gets the same stamping and commit.
            // An existing record keeps the ModuleNo and SlipType it already has.
            if (dalObject.InNewRecord)
            {
                DataDAL.ModuleNo = this.ModuleNo;
                DataDAL.SlipType = this.SlipType;
                dalObject.CommitNewRecord();
            }
        }
        /// <summary>
        /// DataDAL Çek Senet Fiş nesnesini geri döndürür.
        /// </summary>
        public BordroMasDAL DataDAL
        {
            // 'as' gives null when fData is not a BordroMasDAL, and every property below would
            // then throw NullReferenceException.
            get
            {
                return fData as BordroMasDAL;
            }
        }

        /// <summary>
        /// SlipNo DAL'daki BORDRONO Kolonundan okunur ve BORDRONO kolonuna yazılır.
        /// </summary>
        public string SlipNo
        {
            get
            {
                return DataDAL.SlipNo;
            }
            set
            {
                DataDAL.SlipNo = value;
            }
        }



        /// <summary>
        /// Description1 DAL'daki ACIKLAMA1 Kolonundan okunur ve ACIKLAMA1 kolonuna yazılır.
        /// </summary>
        public string Description1
        {
            get
            {
                return DataDAL.Description1;
            }
            set
            {
                DataDAL.Description1 = value;
            }
        }

        /// <summary>
        /// Description2 DAL'daki ACIKLAMA2 Kolonundan okunur ve ACIKLAMA2 kolonuna yazılır.
        /// </summary>
        public string Description2
        {
            get
            {
                return DataDAL.Description2;
            }
            set
            {
                DataDAL.Description2 = value;
            }
        }

        /// <summary>
        /// Description3 DAL'daki ACIKLAMA3 Kolonundan okunur ve ACIKLAMA3 kolonuna yazılır.
        /// </summary>
        public string Description3
        {
            get
            {
                return DataDAL.Description3;
            }
            set
            {
                DataDAL.Description3 = value;
            }
        }

        /// <summary>
        /// ProjectCode DAL'daki PROJE_KODU Kolonundan okunur ve PROJE_KODU kolonuna yazılır.
        /// </summary>
        public string ProjectCode
        {
            get
            {
                return DataDAL.ProjectCode;
            }
            set
            {
                DataDAL.ProjectCode = value;
            }
        }

        /// <summary>
        /// SlipCompleted DAL'daki BORDROTAMAMLANDI Kolonundan okunur ve BORDROTAMAMLANDI kolonuna yazılır.
        /// </summary>
        public char SlipCompleted
        {
            get
            {
                return DataDAL.SlipCompleted;
            }
            set
            {
                DataDAL.SlipCompleted = value;
            }
        }

        /// <summary>
        /// ReservedChar1 DAL'daki C_YEDEK1 Kolonundan okunur ve C_YEDEK1 kolonuna yazılır.
        /// </summary>
        public char ReservedChar1
        {
            get
            {
                return DataDAL.ReservedChar1;
            }
            set
            {
                DataDAL.ReservedChar1 = value;
            }
        }

        /// <summary>
        /// ReservedChar2 DAL'daki C_YEDEK2 Kolonundan okunur ve C_YEDEK2 kolonuna yazılır.
        /// </summary>
        public char ReservedChar2
        {
            get
            {
                return DataDAL.ReservedChar2;
            }
            set
            {
                DataDAL.ReservedChar2 = value;
            }
        }

        /// <summary>
        /// ReservedChar3 DAL'daki C_YEDEK3 Kolonundan okunur ve C_YEDEK3 kolonuna yazılır.
        /// </summary>
        public char ReservedChar3
        {
            get
            {
                return DataDAL.ReservedChar3;
            }
            set
            {
                DataDAL.ReservedChar3 = value;
            }
        }

        /// <summary>
        /// ReservedChar4 DAL'daki C_YEDEK4 Kolonundan okunur ve C_YEDEK4 kolonuna yazılır.
        /// </summary>
        public char ReservedChar4
        {
            get
            {
                return DataDAL.ReservedChar4;
            }
            set
            {
                DataDAL.ReservedChar4 = value;
            }
        }

        /// <summary>
        /// ReservedInt1 DAL'daki I_YEDEK1 Kolonundan okunur ve I_YEDEK1 kolonuna yazılır.
        /// </summary>
        public int ReservedInt1
        {
            get
            {
                return DataDAL.ReservedInt1;
            }
            set
            {
                DataDAL.ReservedInt1 = value;
            }
        }

        /// <summary>
        /// ReservedInt2 DAL'daki I_YEDEK2 Kolonundan okunur ve I_YEDEK2 kolonuna yazılır.
        /// </summary>
        public int ReservedInt2
        {
            get
            {
                return DataDAL.ReservedInt2;
            }
            set
            {
                DataDAL.ReservedInt2 = value;
            }
        }

        /// <summary>
        /// ReservedFloat3 DAL'daki F_YEDEK3 Kolonundan okunur ve F_YEDEK3 kolonuna yazılır.
        /// </summary>
        public double ReservedFloat3
        {
            get
            {
                return DataDAL.ReservedFloat3;
            }
            set
            {
                DataDAL.ReservedFloat3 = value;
            }
        }

        /// <summary>
        /// ReservedFloat4 DAL'daki F_YEDEK4 Kolonundan okunur ve F_YEDEK4 kolonuna yazılır.
        /// </summary>
        public double ReservedFloat4
        {
            get
            {
                return DataDAL.ReservedFloat4;
            }
            set
            {
                DataDAL.ReservedFloat4 = value;
            }
        }

        /// <summary>
        /// ReservedDateTime5 DAL'daki D_YEDEK5 Kolonundan okunur ve D_YEDEK5 kolonuna yazılır.
        /// </summary>
        public DateTime ReservedDateTime5
        {
            get
            {
                return DataDAL.ReservedDateTime5;
            }
            set
            {
                DataDAL.ReservedDateTime5 = value;
            }
        }

        /// <summary>
        /// ReservedDateTime6 DAL'daki D_YEDEK6 Kolonundan okunur ve D_YEDEK6 kolonuna yazılır.
        /// </summary>
        public DateTime ReservedDateTime6
        {
            get
            {
                return DataDAL.ReservedDateTime6;
            }
            set
            {
                DataDAL.ReservedDateTime6 = value;
            }
        }

        /// <summary>
        /// ReservedString7 DAL'daki V_YEDEK7 Kolonundan okunur ve V_YEDEK7 kolonuna yazılır.
        /// </summary>
        public string ReservedString7
        {
            get
            {
                return DataDAL.ReservedString7;
            }
            set
            {
                DataDAL.ReservedString7 = value;
            }
        }

        /// <summary>
        /// ReservedString8 DAL'daki V_YEDEK8 Kolonundan okunur ve V_YEDEK8 kolonuna yazılır.
        /// </summary>
        public string ReservedString8
        {
            get
            {
                return DataDAL.ReservedString8;
            }
            set
            {
                DataDAL.ReservedString8 = value;
            }
        }

        /// <summary>
        /// Fiş tipi Verildi ise Fiş üzerindeki elemanlara IssuedToCode bilgisini set eder.
        /// </summary>
        public string IssuedToCode
        {
            // This is write-only. The value is copied to each item present at the time of the
            // call, so items added later do not get it. For any slip type other than Verildi the
            // value is silently ignored.
            set
            {
                if (SlipType == new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued).ObjectValue)
                {
                    SetBLLListValues(value, "IssuedToCode");
                }
            }
        }

        /// <summary>
        /// Fiş tipi Verildi ise Fiş üzerindeki elemanlara IssuedDate bilgisini set eder.
        /// </summary>
        public DateTime IssuedDate
        {
            set
            {
                if (SlipType == new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Issued).ObjectValue)
                {
                    SetBLLListValues(value, "IssuedDate");
                }
            }
        }

        /// <summary>
        /// Fiş tipi Alındı ise Fiş üzerindeki elemanlara ReceivedDate bilgisini set eder.
        /// </summary>
        public DateTime ReceivedDate
        {
            // Same rule as IssuedToCode, but it applies only to Alindi slips. The ReceivedFrom
            // setter below follows it too.
            set
            {
                if (SlipType == new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Received).ObjectValue)
                {
                    SetBLLListValues(value, "ReceivedDate");
                }
            }
        }

        /// <summary>
        /// Fiş tipi Alındı ise Fiş üzerindeki elemanlara ReceivedFrom bilgisini set eder.
        /// </summary>
        public string ReceivedFrom
        {
            set
            {
                if (SlipType == new DBSlipType(Dorlevel.DAL.Core.CheckPromissoryNotes.SlipType.Received).ObjectValue)
                {
                    SetBLLListValues(value, "ReceivedFrom");
                }
            }
        }

        /// <summary>
        /// A null item list is skipped, and null entries in the list are skipped in
        /// SetBLLItemValue.
        /// </summary>
        private void SetBLLListValues(object value, string propertyName)
        {
            List<object> listObject = GetItems();
            if (RCCoreLib.Assigned(listObject))
            {
                foreach (object obj in listObject)
                {
                    SetBLLItemValue(obj, value, propertyName);
                }
            }
        }

        private void SetBLLItemValue(object o, object value, string propertyName)
        {
            if (RCCoreLib.Assigned(o))
            {
                // The property is looked up by name at run time. If the item type has no public
                // property with this name, GetProperty returns null and SetValue throws. Renaming
                // an item property breaks this only when the code runs, and a value whose type
                // does not match the property also throws.
                System.Reflection.PropertyInfo prop = o.GetType().GetProperty(propertyName);
                prop.SetValue(o, value, null);
            }
        }

        protected virtual NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            return dalObject;
        }

        /// <summary>
        /// FDAL Objesini belirtilen tipte newler.
        /// </summary>
        /// <returns></returns>
        protected override gtDAL GetNewEDAL()
        {
            // gtDAL has no new() constraint, so a type without a public parameterless constructor
            // fails only at run time. The parameterless constructor above depends on this too.
            return Activator.CreateInstance<gtDAL>();
        }

        /// <summary>
        /// Fiş elemanları üyesi istendiğinde elemanların BLL listesini getirir.
        /// </summary>
        protected override Object GetMemberObject(string memberName, Object[] parentKey, System.Collections.Hashtable membersInfo)
        {
            // Only the items member is answered with the BLL item list. Every other member falls
            // through to the base lookup.
            if (memberName.Equals(GetItemsMemberName()))
            {
                return GetItemBLLList();
            }
            return base.GetMemberObject(memberName, parentKey, membersInfo);
        }

        protected override int GetMemberRowIndex(string memberName, System.Collections.Hashtable membersInfo)
        {

            if (memberName.Equals(GetItemsMemberName()))
            {
                int memberRowIndex = -1;
                // Without membersInfo, or without an entry under the items member name, the index
                // stays -1.
                if (RCCoreLib.Assigned(membersInfo) && RCCoreLib.Assigned(membersInfo[GetItemsMemberName()]))
                {
                    EDALMemberConstraint memberConstraint = membersInfo[GetItemsMemberName()] as EDALMemberConstraint;
                    // SingleOrDefault throws if the constraint matches more than one item row.
                    // With no match it gives null, which Rows.IndexOf turns into -1.
                    System.Data.DataRow SlipRow = GetItemsDAL().GetInternalDataTable().Select(memberConstraint.Constraint).SingleOrDefault();
                    memberRowIndex = GetItemsDAL().GetInternalDataTable().Rows.IndexOf(SlipRow);
                }
                return memberRowIndex;
            }

            return base.GetMemberRowIndex(memberName, membersInfo);
        }

        protected override NECODALRoot DoGetData()
        {
            // The base data is fetched first, and DoPrepareData then receives it for subclasses to
            // adjust. The default returns it unchanged.
            return DoPrepareData(base.DoGetData());
        }
    }
}
