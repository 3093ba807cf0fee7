/*
 * Builds the field list for the B2B order status query screen, bound to B2BOrderStatusDAL by the
 * parameterless constructor or to any DAL type a caller passes to the second one. DoInit makes a
 * fresh NECOPOPForDAL for each column, sets its language resource, adds a date or amount format
 * where one applies, and registers it with Add under the column's key. The customer field does not
 * get a control built here: it is taken from Cache.GetCustomerCode and added under CustomerId. All
 * the other fields have no validation or lookup, so none of them is required.
 */
using System;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.LookUp.Common;
using static Dorlevel.Catalog.Catalogs.LookUp.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.B2B;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Data;
using Dorlevel.Database.DAL;
using Dorlevel.POPS.Core.Common;

namespace Dorlevel.POPS.Core.B2B
{
    /// <summary>
    /// B2B sipariş talebi durum sorgulama ekranı POP sınıfıdır.
    /// </summary>
    public class B2BOrderStatusPOPS : NECOPOPS
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public B2BOrderStatusPOPS() : base(typeof(B2BOrderStatusDAL))
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dalType">DAL tipi</param>
        public B2BOrderStatusPOPS(Type dalType) : base(dalType)
        {

        }

        /// <summary>
        /// Pop ekranlarının standart özelliklerine göre hazırlandığı metottur.
        /// </summary>
        protected override void DoInit()
        {
            //############### SİPARİŞ NO ###############
            NECOPOPForDAL control = new NECOPOPForDAL();
            // The single control variable is pointed at a new instance before each field, so every
            // key added below gets its own object and no field picks up settings from the previous
            // one.
            control.LanguageResource = new LanguageResource(1, 1621);
            Add("OrderId", control);

            //############### CARI ###############
            Add("CustomerId", Cache.GetCustomerCode(42, 256, false));

            //############### CARI İSMİ ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 1122);
            Add("CustomerName", control);

            //############### SİPARİŞ TARİHİ ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 503);
            // OrderDate and PreferredDeliveryDate are set to DateTimeFormat.Date, while
            // ConfirmDate below sets no DateFormat and keeps whatever the control uses by default.
            control.DateFormat = DateTimeFormat.Date;
            Add("OrderDate", control);

            //############### ONAY TARİHİ ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 1931);
            Add("ConfirmDate", control);

            //############### İSTENEN TESLİM TARİHİ ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 519);
            control.DateFormat = DateTimeFormat.Date;
            Add("PreferredDeliveryDate", control);

            //############### TESLİM KOŞULU ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 518);
            // This is the only field with a length limit. MaxLength is set to 8 for the
            // SalesRepresantative key.
            control.MaxLength = 8;
            Add("SalesRepresantative", control);

            //############### TOPLAM ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 3425);
            // FinalTotal, VAT and Total all use NDSType.Amount, so the three money columns get the
            // same numeric format.
            control.NDSType = NDSType.Amount;
            Add("FinalTotal", control);

            //############### KDV ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 507);
            control.NDSType = NDSType.Amount;
            Add("VAT", control);

            //############### GENEL TOPLAM ###############
            control = new NECOPOPForDAL();
            control.LanguageResource = new LanguageResource(1, 1128);
            control.NDSType = NDSType.Amount;
            Add("Total", control);

            //############### SIPARIS TIPI ###############
            control = new NECOPOPForDAL();
            // OrderType gets only a label, with no format, lookup or validation.
            control.LanguageResource = new LanguageResource(1, 1814);
            Add("OrderType", control);
        }
    }
}
