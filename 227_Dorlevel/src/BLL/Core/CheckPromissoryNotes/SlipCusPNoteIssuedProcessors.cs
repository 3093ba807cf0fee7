using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.DAL;
using System;
using PlaceType = Dorlevel.DAL.Core.B2B.Reports.PlaceType;

namespace Dorlevel.BLL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Senet Çıkış (Ciro) Bordrosu i'çin geliştirilmiş İşlemci 
    /// </summary>
    [Serializable]
    public class SlipCusPNoteIssuedGiroProcessor : SlipCusPNoteIssuedProcessor
    {
        /// <summary>
        /// Belirtilmemiş
        /// </summary>
        public SlipCusPNoteIssuedGiroProcessor()
        {

        }
        /// <summary>
        /// DAL Nesnesi Belirtilmiş
        /// </summary>
        /// <param name="dalObject"></param>
        public SlipCusPNoteIssuedGiroProcessor(BordroMasMSenEDAL dalObject)
            : base(dalObject)
        {

        }
        /// <summary>
        /// Veriyi Hazırla
        /// </summary>
        /// <param name="dalObject"></param>
        /// <returns></returns>
        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // The base must return a BordroMasMSenEDAL. The as cast gives null for any other type,
            // and the walk below would then fail on result.Items.
            BordroMasMSenEDAL result = base.DoPrepareData(dalObject) as BordroMasMSenEDAL;

            // Start at the first line wherever the base preparation left the cursor. EOF ends the
            // walk, so an empty line list passes through unchanged.
            result.Items.MoveFirst();
            while (!result.Items.EOF)
            {
                // Lines marked deleted are left as they are, and only live lines are placed on
                // endorsement.
                if (result.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    //VERİ ATAMALARI
                    result.Items.PlaceCode = PlaceType.Giro; //Yeri = Giroda
                    result.Items.SC_VERYCM = 'E';               //Doğrulama sonrası giriş yeri
                    result.Items.ReceivedPlace = 2;             //Müşteri Çek - Senet
                }

                // The cursor advances on every line, deleted or not, so the walk always reaches
                // EOF.
                result.Items.MoveNext();
            }
            // Rewind so callers reading Items after preparation start at the first line.
            result.Items.MoveFirst();

            return result;
        }

    }

    /// <summary>
    /// Senet Çıkış (Tahsilat) Bordrosu i'çin geliştirilmiş İşlemci 
    /// </summary>
    [Serializable]
    public class SlipCusPNoteIssuedCollectionProcessor : SlipCusPNoteIssuedProcessor
    {
        /// <summary>
        /// Belirtilmemiş
        /// </summary>
        public SlipCusPNoteIssuedCollectionProcessor()
        {

        }
        /// <summary>
        /// DAL Nesnesi Belirtilmiş
        /// </summary>
        /// <param name="dalObject"></param>
        public SlipCusPNoteIssuedCollectionProcessor(BordroMasMSenEDAL dalObject)
            : base(dalObject)
        {

        }
        /// <summary>
        /// Veriyi Hazırla
        /// </summary>
        /// <param name="dalObject"></param>
        /// <returns></returns>
        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // This is the same walk as the endorsement processor, but it sets the place code that
            // marks live lines as given to the bank for collection.
            BordroMasMSenEDAL result = base.DoPrepareData(dalObject) as BordroMasMSenEDAL;

            result.Items.MoveFirst();
            while (!result.Items.EOF)
            {
                if (result.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    //VERİ ATAMALARI
                    result.Items.PlaceCode = PlaceType.Collection; //Yeri = Bankaya verildi
                    result.Items.SC_VERYCM = 'E';               //Doğrulama sonrası giriş yeri
                    result.Items.ReceivedPlace = 2;             //Müşteri Çek - Senet
                }

                result.Items.MoveNext();
            }
            result.Items.MoveFirst();

            return result;
        }

    }
    /// <summary>
    /// Senet Çıkış (Teminat) Bordrosu i'çin geliştirilmiş İşlemci 
    /// </summary>
    [Serializable]
    public class SlipCusPNoteIssuedGuaranteeProcessor : SlipCusPNoteIssuedProcessor
    {
        /// <summary>
        /// Belirtilmemiş
        /// </summary>
        public SlipCusPNoteIssuedGuaranteeProcessor()
        {

        }
        /// <summary>
        /// DAL Nesnesi Belirtilmiş
        /// </summary>
        /// <param name="dalObject"></param>
        public SlipCusPNoteIssuedGuaranteeProcessor(BordroMasMSenEDAL dalObject)
            : base(dalObject)
        {

        }
        /// <summary>
        /// Veriyi Hazırla
        /// </summary>
        /// <param name="dalObject"></param>
        /// <returns></returns>
        protected override NECODALRoot DoPrepareData(NECODALRoot dalObject)
        {
            // This is the same walk again, with live lines placed on guarantee.
            BordroMasMSenEDAL result = base.DoPrepareData(dalObject) as BordroMasMSenEDAL;

            result.Items.MoveFirst();
            while (!result.Items.EOF)
            {
                if (result.Items.CurrentRow.RowState != System.Data.DataRowState.Deleted)
                {
                    //VERİ ATAMALARI
                    result.Items.PlaceCode = PlaceType.Guarantee; //Yeri =Teminatta
                    result.Items.SC_VERYCM = 'E';               //Doğrulama sonrası giriş yeri
                    result.Items.ReceivedPlace = 2;             //Müşteri Çek - Senet
                }

                result.Items.MoveNext();
            }
            result.Items.MoveFirst();

            return result;
        }
    }
}
