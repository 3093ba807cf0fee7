/*
 * Private fields for design number, type, description, name and mail module; there are no
 * accessors.
 */
using System;
using RCDesign.design;

namespace RCDesign.structure
{
    public class DIZAYNSABIT
    {
        private int dizaynNo;
        private int dizaynTipi;
        private string dznAcik;
        private string dznAdi;
        private Byte moduleEposta;
    }
}
