/*
 * Offers the company names held by the NetOpenX kernel as a drop-down list for a property and
 * keeps entered text within that list. The names are loaded from the kernel of the
 * TEDorlevelKurulumParametreleri being edited and cached for the converter's lifetime.
 */
using System;
using System.ComponentModel;
using System.Collections;

using NetOpenX;

namespace Dorlevel.WebInstall
{
    public class TSirketConverter : TypeConverter
    {
        internal ArrayList FSirketler;

        /// <summary>
        /// Returns at once once a list exists, so the cache is never refreshed; SirketInfo indices
        /// run from 0 to SirketSayisi-1.
        /// </summary>
        internal void SirketleriYukle(NetOpenX.Kernel Krnl)
        {
            if (this.FSirketler != null)
            {
                return;
            }

            this.FSirketler = new ArrayList();
            int sirketSayisi = Krnl.SirketListesi.SirketSayisi;
            for (int i = 0; i < sirketSayisi; i++)
            {
                this.FSirketler.Add(Krnl.SirketListesi.get_SirketInfo(i).SirketAdi);
            }
        }
		
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // context.Instance must be a TEDorlevelKurulumParametreleri; otherwise `as` yields
            // null and reading NxKernel throws NullReferenceException.
            this.SirketleriYukle((context.Instance as TEDorlevelKurulumParametreleri).NxKernel);
            return new TypeConverter.StandardValuesCollection(this.FSirketler);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            bool result;
            if (object.Equals(sourceType, typeof(string)))
            {
                result = true;
            }
            else
            {
                result = base.CanConvertFrom(context, sourceType);
            }

            return result;
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            object result;
            if (object.Equals(value.GetType(), typeof(string)))
            {
                if (this.FSirketler == null && context != null && context.Instance is TEDorlevelKurulumParametreleri)
                {
                    this.SirketleriYukle((context.Instance as TEDorlevelKurulumParametreleri).NxKernel);
                }

                // With no names loaded, the text passes through unchanged.
                if (this.FSirketler == null || this.FSirketler.Count == 0)
                {
                    result = value;
                }
                else if (!this.FSirketler.Contains(value))
                {
                    // Text not in the list becomes its first name, and the match is case-sensitive
                    // because ArrayList.Contains uses string equality: with [Merkez, Sube],
                    // "merkez" becomes "Merkez".
                    result = this.FSirketler[0];
                }
                else
                {
                    result = value;
                }
            }
            else
            {
                result = base.ConvertFrom(context, culture, value);
            }

            return result;
        }
    }
}
