/*
 * Supplies translated display expressions for coded columns on cash screens.
 * DoBeginSetColumnRTMExpression loads thirteen language strings into langvalues.
 * DoSetColumnRTMExpression then maps the IO, TIP and CARI_MUH codes to those strings by array
 * index. Only the begin hook fills langvalues, so the per-column hook relies on it having run
 * first.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Database.DAL;
using System.Resources;
using Dorlevel.DAL.Core.Cash;
using Dorlevel.Database;
using Dorlevel.Core;
using System.Data;

namespace Dorlevel.DM.Core.Cash
{
    public abstract class KasaEkrBaseDM<gtDAL> : TblKasaDM<gtDAL>
        where gtDAL : KasaEkrBaseDAL
    {
        /// <summary>
        /// The indexes follow the order of the Add calls below, so reordering or inserting a
        /// resource shifts every mapping that uses them.
        /// </summary>
        protected string[] langvalues;

        protected override void DoBeginSetColumnRTMExpression()
        {

            base.DoBeginSetColumnRTMExpression();
            // Resources 6/111 and 6/1063 are each added twice, so langvalues[2] and [10] hold the
            // same text, and so do langvalues[8] and [12].
            List<LanguageResource> resourceids = new List<LanguageResource>();
            resourceids.Add(new LanguageResource(6, 326));//ALACAK
            resourceids.Add(new LanguageResource(6, 327));//BORÇ
            resourceids.Add(new LanguageResource(6, 111));//Tahsilat | Bizim Para
            resourceids.Add(new LanguageResource(6, 107));//Tahsilat | Çıkan Çek
            resourceids.Add(new LanguageResource(6, 330));//Tahsilat | Ciranta Çek
            resourceids.Add(new LanguageResource(6, 115));//Ödeme | Giren Çek
            resourceids.Add(new LanguageResource(6, 117));//Ödeme | Müşteri Çeki
            resourceids.Add(new LanguageResource(6, 332));//Ödeme | Ciro Edilen Çek
            resourceids.Add(new LanguageResource(6, 1063));//Ödeme | Seyyar Kasa
            resourceids.Add(new LanguageResource(6, 95));    //Ödeme | Çıkan
            resourceids.Add(new LanguageResource(6, 111));//Tahsilat | Bizim Para
            resourceids.Add(new LanguageResource(334));    //Müşteri
            resourceids.Add(new LanguageResource(6, 1063));//Ödeme | Seyyar Kasa

            langvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, resourceids);
           
        }
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            // Pairs IO code G with langvalues[0] and C with langvalues[1], and passes
            // langvalues[0] as the last argument.
            if (dc.ColumnName.Equals("IOAsString", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                    "IO",
                        new String[2] { "G", "C" },
                            new String[2] { langvalues[0], langvalues[1] },
                    langvalues[0]);
       

            // The eight TIP codes match indexes 2 to 9 by position. For example, S shows
            // langvalues[5] and T shows langvalues[9].
            if (dc.ColumnName.Equals("CashReceiptTypeAsString", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                     "TIP",
                      new String[8] { "C", "F", "M", "S", "E", "K", "B", "T" },
                      new String[8] { langvalues[2], langvalues[3], langvalues[4], langvalues[5], langvalues[6], langvalues[7], langvalues[8], langvalues[9] },
                 langvalues[2]);

            // CARI_MUH codes C, M and B match indexes 10, 11 and 12.
            if (dc.ColumnName.Equals("CariMuhAsString", StringComparison.InvariantCultureIgnoreCase))
                return RTMColumnExpressionAttribute.GetKeyValueExpression(
                    "CARI_MUH",
                     new String[3] { "C", "M", "B" },
                         new String[3] { langvalues[10], langvalues[11], langvalues[12] },
                    langvalues[10]);


            // Columns not matched above keep the base class expression.
            return base.DoSetColumnRTMExpression(dc);
        }
    }
}
