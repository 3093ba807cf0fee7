/*
 * A property-grid type converter that offers the branches of the selected company as a drop-down
 * of "code - name" strings. GetStandardValues reads the company name from the edited
 * TEDorlevelKurulumParametreleri instance and reloads the list from its NetOpenX kernel only when
 * that name differs from the last one seen. The list is cached in FSubeler, and ConvertFrom checks
 * typed text against that cache.
 */
using System;
using System.Collections;
using System.ComponentModel;
using NetOpenX;
using Dorlevel;
using System.Windows.Forms;

namespace Dorlevel.WebInstall
{
	public class TSubeConverter : TypeConverter
	{
        /// <summary>
        /// Cached "code - name" entries for the company in FSeciliSirket; null until the first
        /// load.
        /// </summary>
        internal ArrayList FSubeler;
        internal string FSeciliSirket;
        /// <summary>
        /// Looks for the company by ordinal, case-sensitive name and stops at the first match; if
        /// none matches, the list stays empty.
        /// </summary>
        internal void SubeleriYukle(Kernel Krnl, string SeciliSirket)
		{
            FSubeler = new ArrayList();
            int SirketIndex = 0;
            for (int SonSirket = Krnl.SirketListesi.SirketSayisi - 1, i = SirketIndex; i <= SonSirket; i++) {
                SirketInfo aSirketInfo = Krnl.SirketListesi.get_SirketInfo(i);
                if (string.CompareOrdinal(aSirketInfo.SirketAdi, SeciliSirket) == 0) {
                    int SubeIndex = 0;
                    for (int SonSube = aSirketInfo.SubeSayisi - 1, j = SubeIndex; j <= SonSube; j++) {
                        if (aSirketInfo.get_SubeInfo(j) != null) {
                            String SubeAdi;
                            if (((ISubeInfo)((ISirketInfo) aSirketInfo).get_SubeInfo(j)).SubeIsmi != null) {
                                SubeAdi = ((ISubeInfo)((ISirketInfo) aSirketInfo).get_SubeInfo(j)).SubeIsmi;
                            }else
                                SubeAdi = "";                                    
                            // A branch with code 3 and no name becomes "3 - ".
                            FSubeler.Add(((ISubeInfo)((ISirketInfo)aSirketInfo).get_SubeInfo(j)).SubeKodu.ToString() + " - " + SubeAdi);
                        }
                    }
                    break;
                }
            }

        }

		public TSubeConverter()
		{
            // Starting empty means the first drop-down loads the list unless the company name is
            // also empty.
            this.FSeciliSirket = "";
        }

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			bool Result = false;
            // Always true, so the grid shows a drop-down for this property.
            Result = true;
            return Result;
        }

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			TEDorlevelKurulumParametreleri Kurulum = context.Instance as TEDorlevelKurulumParametreleri;
            // A reload happens only when the company name changes, so repeated drop-downs reuse
            // the cached list.
            if (string.CompareOrdinal(FSeciliSirket, Kurulum.SirketIsmi) != 0)
            {
                FSeciliSirket = Kurulum.SirketIsmi;
                SubeleriYukle(Kurulum.NxKernel, Kurulum.SirketIsmi);
            }
            return new StandardValuesCollection(FSubeler);
        }

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			bool Result = false;
            // Only strings are accepted directly; other source types are left to the base
            // converter.
            if (object.Equals(sourceType, typeof(string)))
            {
                Result = true;
            } else {
                Result = base.CanConvertFrom(context, sourceType);
            }
            return Result;
        }

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			object Result = null;
            if (value.GetType().Equals(typeof(string)))
            {
                // A typed value must match a "code - name" entry exactly; anything else becomes
                // the first branch, or is kept as typed when no branches are loaded.
                if (FSubeler != null && FSubeler.Count > 0 && !FSubeler.Contains(value)) {                   
                    Result = FSubeler[0];
                } else {
                    Result = value;
                }
            } else {
                Result = base.ConvertFrom(context, culture, value);
            }
            return Result;
        }
    }
}
