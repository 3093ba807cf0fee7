namespace Dorlevel.Core.CheckPromissoryNotes
{
    using System.Collections;

    using Dorlevel.Core;

    public class IBANUtil
    {
        /// <summary>
        /// Maps A to 10 through Z to 35, the letter values used by the ISO 13616 mod-97 check.
        /// Lowercase letters have no entry.
        /// </summary>
        static Hashtable IBANConversionTable;

        static IBANUtil()
        {
            IBANConversionTable = new Hashtable();
            IBANConversionTable['A'] = 10;
            IBANConversionTable['B'] = 11;
            IBANConversionTable['C'] = 12;
            IBANConversionTable['D'] = 13;
            IBANConversionTable['E'] = 14;
            IBANConversionTable['F'] = 15;
            IBANConversionTable['G'] = 16;
            IBANConversionTable['H'] = 17;
            IBANConversionTable['I'] = 18;
            IBANConversionTable['J'] = 19;
            IBANConversionTable['K'] = 20;
            IBANConversionTable['L'] = 21;
            IBANConversionTable['M'] = 22;
            IBANConversionTable['N'] = 23;
            IBANConversionTable['O'] = 24;
            IBANConversionTable['P'] = 25;
            IBANConversionTable['Q'] = 26;
            IBANConversionTable['R'] = 27;
            IBANConversionTable['S'] = 28;
            IBANConversionTable['T'] = 29;
            IBANConversionTable['U'] = 30;
            IBANConversionTable['V'] = 31;
            IBANConversionTable['W'] = 32;
            IBANConversionTable['X'] = 33;
            IBANConversionTable['Y'] = 34;
            IBANConversionTable['Z'] = 35;
        }

        /// <summary>
        /// IBAN kodunda ilk iki karakterin A-Z alfabesinden oluştuğunu bildiren metod
        /// </summary>
        /// <param name="iban">Geçerliliği test edilecek iban kodu</param>
        static bool ValidateAlphaChars(string iban)
        {
            // Relies on ValidateStructure having run first, since Substring(0, 2) needs at least
            // two characters.
            string alphas = iban.Substring(0, 2);
            bool result = true;

            for (int i = 0; i < alphas.Length; i++)
            {
                result = (alphas[i] >= 'A' && alphas[i] <= 'Z');

                if (result == false)
                    break;
            }
            return result;
        }

        /// <summary>
        /// IBAN kodunun structure olarak belirlenen 26 değer aralığında A-Z ve 0-9 aralığı ile belirtildiğini bildiren metod
        /// </summary>
        /// <param name="iban">Geçerliliği test edilecek iban kodu</param>
        static bool ValidateStructure(string iban)
        {
            // Only 26-character codes made of uppercase letters and digits pass, and null fails.
            bool result = (RCCoreLib.Assigned(iban) && iban.Length == 26);

            if (result)
            {
                for (int i = 0; i < iban.Length; i++)
                {
                    result = ((iban[i] >= '0' && iban[i] <= '9') || (iban[i] >= 'A' && iban[i] <= 'Z'));
                    if (result == false)
                        break;
                }
            }
            return result;
        }

        /// <summary>
        /// IBAN kodunun geçerlilik kontrol kodunu kontrol eden metod
        /// </summary>
        /// <param name="iban">Geçerliliği test edilecek iban kodu</param>
        static bool ValidateControlDigit(string iban)
        {
            // Ilk 4 haneyi sona atma
            string newIban = iban.Substring(4) + iban.Substring(0, 4);
            int len = 0;
            // Harflerin sayisini bulacagimiz icin:
            for (int i = 0; i < newIban.Length; i++)
            {
                if (newIban[i] >= 'A' && newIban[i] <= 'Z')
                    len++;
            }
            // Haflerden kurtulduktan sonra elimize kalan string in boyu:
            len = len + newIban.Length;
            // Artik elimizde sadece numer kalmis diger karakterlerden kurtulalim
            int j;
            for (j = 0; j < len; j++)
            {
                if (newIban[j] >= 'A' && newIban[j] <= 'Z')
                    newIban = newIban.Replace(newIban[j].ToString(), GetNumericValue(newIban[j]));
            }
            // 97'ye göre modülü hesapladık
            long dogruMu = System.Convert.ToInt64(newIban.Substring(0, 9)) % 97;
            // elimizde bir int var yanina diger haneleride ekleyip tekrar mode etmektir simdi hesaplamaya gerek kalmadan dogrudanust satira degistiriyoruz
            dogruMu = System.Convert.ToInt64(dogruMu.ToString() + newIban.Substring(9, 9)) % 97;
            // elimizde tekrar bir int var, kalan haneleri de yanina ekleyip tekrar mode ediyoruz
            dogruMu = System.Convert.ToInt64(dogruMu.ToString() + newIban.Substring(18)) % 97;

            // A remainder of 1 is the only result that passes.
            return (dogruMu == 1);
        }

        /// <summary>
        /// hash tablosundan sayi dedigimiz harfin esdegerini bulup dondurur
        /// </summary>
        /// <param name="c">Harf</param>
        static string GetNumericValue(char c)
        {
            return ((int)IBANConversionTable[c]).ToString();
        }

        public static bool Check(string iban)
        {
            // Order matters: && stops at the first failure, so the later checks never see a null
            // or short code.
            return (ValidateStructure(iban) && ValidateAlphaChars(iban) && ValidateControlDigit(iban));
        }

    }

}
