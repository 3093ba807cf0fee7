/*
 * Carries fifteen Double values for DataContractSerializer, each behind a private field and
 * serialized under its property name. InventoryOthersContract wraps one instance, and
 * InventoryLIFOFIFOInfoContract reaches it through its InventoryOthers member. The class does no
 * arithmetic. No member is derived from another, so any relation between its members has to be
 * kept by the code that fills it.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Inventory
{
    [DataContract]
    public class InventoryOthersDALContract
    {
        /// <summary>
        /// Every field starts at 0, so after serialization a value that was never set cannot be
        /// told apart from a real zero.
        /// </summary>
        private Double fGiris;
        [DataMember]
        public Double Giris
        {
            get { return fGiris; }
            set { fGiris = value; }
        }

        private Double fCikis;
        [DataMember]
        public Double Cikis
        {
            get { return fCikis; }
            set { fCikis = value; }
        }

        private Double fCBakiye;
        [DataMember]
        public Double CBakiye
        {
            get { return fCBakiye; }
            set { fCBakiye = value; }
        }

        private Double fMBakiye;
        [DataMember]
        public Double MBakiye
        {
            get { return fMBakiye; }
            set { fMBakiye = value; }
        }

        private Double fToplam;
        [DataMember]
        public Double Toplam
        {
            get { return fToplam; }
            set { fToplam = value; }
        }

        private Double fToplamIng;
        [DataMember]
        public Double ToplamIng
        {
            get { return fToplamIng; }
            set { fToplamIng = value; }
        }

        private Double fInm;
        [DataMember]
        public Double Inm
        {
            get { return fInm; }
            set { fInm = value; }
        }

        private Double fKummal;
        [DataMember]
        public Double Kummal
        {
            get { return fKummal; }
            set { fKummal = value; }
        }

        /// <summary>
        /// Out is a valid identifier despite the C# out keyword because identifiers are
        /// case-sensitive. It serializes as Out.
        /// </summary>
        private Double fOut;
        [DataMember]
        public Double Out
        {
            get { return fOut; }
            set { fOut = value; }
        }
        
        private Double fMik;
        [DataMember]
        public Double Mik
        {
            get { return fMik; }
            set { fMik = value; }
        }

        private Double fUretMik;
        [DataMember]
        public Double UretMik
        {
            get { return fUretMik; }
            set { fUretMik = value; }
        }

        /// <summary>
        /// MiktarsizMalToplam and CurMiktarsizMalToplam are separate fields, and setting one does
        /// not update the other.
        /// </summary>
        private Double fMiktarsizMalToplam;
        [DataMember]
        public Double MiktarsizMalToplam
        {
            get { return fMiktarsizMalToplam; }
            set { fMiktarsizMalToplam = value; }
        }

        private Double fCurMiktarsizMalToplam;
        [DataMember]
        public Double CurMiktarsizMalToplam
        {
            get { return fCurMiktarsizMalToplam; }
            set { fCurMiktarsizMalToplam = value; }
        }

        private Double fGunTop;
        [DataMember]
        public Double GunTop
        {
            get { return fGunTop; }
            set { fGunTop = value; }
        }

        /// <summary>
        /// Element names follow these property names exactly, so renaming any of them changes the
        /// wire format for peers reading the contract.
        /// </summary>
        private Double fDIngMaliyet;
        [DataMember]
        public Double DIngMaliyet
        {
            get { return fDIngMaliyet; }
            set { fDIngMaliyet = value; }
        }
    }
}
