/*
 * Workflow activity that inserts, updates or deletes the current data object through a data
 * manager. DMMethod and DMType are dependency properties shown in the designer. CurrentDAL reads
 * and writes the persisted object field from the base class. Each public DML method calls a
 * virtual hook that opens a WFDMLHelper for this workflow and runs one operation.
 */
using System;
using System.Workflow.ComponentModel;
using Dorlevel.Core;
using System.Workflow.Activities;
using Dorlevel.Database;
using Dorlevel.Packages;
using System.ComponentModel;
using System.Workflow.ComponentModel.Design;
using Dorlevel.NECO;
using System.Workflow.ComponentModel.Serialization;
using Dorlevel.Customization;
using Dorlevel.DM;
using Dorlevel.Database.DAL;
using Dorlevel.Data;

namespace Dorlevel.Workflow
{
    public class DataManagerSequentialWF : NECOPersistManagerSequentialWF
    {
        /// <summary>
        /// Registering these as dependency properties keeps the values in the workflow's property
        /// store, where the designer and serializer can bind and save them.
        /// </summary>
        private static DependencyProperty DMMethodProperty =
            DependencyProperty.Register("DMMethod", typeof(DMMethodType), typeof(DataManagerSequentialWF));

        private static DependencyProperty DMTypeProperty =
            DependencyProperty.Register("DMType", typeof(Type), typeof(DataManagerSequentialWF));
     
        protected virtual void DoDeleteDAL()
        {
            // A new helper is created for each operation and disposed as soon as that operation
            // completes.
            using (WFDMLHelper lDMLHelper = WFDMLHelper.NewDMLHelper(this))
            {
                lDMLHelper.Delete();
            }
        }

        protected virtual void DoInsertDAL()
        {
            using (WFDMLHelper lDMLHelper = WFDMLHelper.NewDMLHelper(this))
            {
                lDMLHelper.Insert();
            }            
        }

        protected virtual void DoUpdateDAL()
        {
            using (WFDMLHelper lDMLHelper = WFDMLHelper.NewDMLHelper(this))
            {
                lDMLHelper.Update();
            }
        }


        public void DeleteDAL()
        {
            DoDeleteDAL();
        }

        public void InsertDAL()
        {
            DoInsertDAL();            
        }

        public void UpdateDAL()
        {
            DoUpdateDAL();                 
        }

        /// <summary>
        /// DefaultValue here guides the designer and serializer only; it does not set the stored
        /// value.
        /// </summary>
        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Description("Data manager method (Insert, Update, Delete)"),
        DorlevelCategory,
        DefaultValue(DMMethodType.Insert)
        ]
        public DMMethodType DMMethod
        {
            get { return (DMMethodType)GetValue(DMMethodProperty); }
            set { SetValue(DMMethodProperty, value); }
        }

        [Browsable(true),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
        Description("Data manager type"),
        DorlevelCategory,
        DefaultValue(null)]
        public System.Type DMType
        {
            get { return (System.Type)GetValue(DMTypeProperty); }
            set { SetValue(DMTypeProperty, value); }
        }     

        [Browsable(false)]
        [DefaultValue(null)]
        public NECODALRoot CurrentDAL
        {
            get 
            {
                // Returns null when the persisted object is not a NECODALRoot, including when no
                // object is set.
                if (fData is NECODALRoot)
                    return (NECODALRoot)fData;
                else
                    return null;
            }
            set { fData = value; }
        }
    }
}
