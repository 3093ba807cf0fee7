/*
 * Holds a component's payment terms as named values in NECOSerializableData rather than as indexed
 * slots. Each property passes a key string to GetValue and SetValue, so the key string, not the
 * property name, decides what is read back. Unlike the budget payment plan records,
 * InstallmentType is kept here as the enum itself, not as a byte.
 */
using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Budget
{
    [Serializable()]
    public class ComponentPaymentInfo : NECOSerializableData
    {
        public int ComponentId
        {
            get
            {
                return GetValue<int>("ComponentId");
            }
            set
            {
                SetValue<int>("ComponentId", value);
            }
        }
        public InstallmentType InstallmentType
        {
            get
            {
                return GetValue<InstallmentType>("InstallmentType");
            }
            set
            {
                SetValue<InstallmentType>("InstallmentType", value);
            }
        }
        public int InstallmentLength
        {
            get
            {
                return GetValue<int>("InstallmentLength");
            }
            set
            {
                SetValue<int>("InstallmentLength", value);
            }
        }
        public double InstallmentRate
        {
            get
            {
                return GetValue<double>("InstallmentRate");
            }
            set
            {
                SetValue<double>("InstallmentRate", value);
            }
        }
    }
}
