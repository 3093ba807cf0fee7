using System;

[Dorlevel.WEB.UI.BWFCommonProgram, Dorlevel.WEB.UI.BWFCommonModule]
public class CustomFormCreator : Dorlevel.WEB.UI.RCBusinessPage, System.Web.SessionState.IReadOnlySessionState
{
	protected Dorlevel.WEB.UI.Editors.RCTextEdit txtFormAd;
	protected Dorlevel.WEB.UI.Editors.RCTextEdit txtFormAcik;
	protected System.Web.UI.WebControls.FileUpload upFormXml;
	protected Dorlevel.WEB.UI.Common.RCImgButton btnSaveForm;
	protected Dorlevel.WEB.UI.RCLabel lblMsg;
	protected System.Web.UI.HtmlControls.HtmlGenericControl pMsg;
	protected System.Web.UI.UpdatePanel upMain;
	protected System.Web.UI.WebControls.RequiredFieldValidator valReq;
	protected System.Web.UI.WebControls.RegularExpressionValidator valReg;
	protected System.Web.UI.WebControls.Panel pnlContainer;
	protected Dorlevel.WEB.UI.Common.RCImgButton btnSaveDal;
	protected System.Web.UI.WebControls.Panel cfPre;
	protected System.Web.UI.WebControls.Panel pnlPreview;

	protected new System.Web.Profile.DefaultProfile Profile
	{
		get 
		{
			return (this.Context.Profile as System.Web.Profile.DefaultProfile);
		}
	}
	protected new ASP.global_asax ApplicationInstance
	{
		get
		{
			return (this.Context.ApplicationInstance as ASP.global_asax);
		}
	}

	protected override void DoFormLoad(object sender, System.EventArgs e)
	{
		base.DoFormLoad (sender, e);
#if CUSTOMFORM_SAMPLE
        Dorlevel.Database.DAL.CustomForms.CustomForm customForm = CreateCustomFormZiyaret();

        System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter("c:\\ziyaret3.xml", System.Text.Encoding.UTF8);
        System.Runtime.Serialization.DataContractSerializer ser = new
        System.Runtime.Serialization.DataContractSerializer(typeof(Dorlevel.Database.DAL.CustomForms.CustomForm));
        try
        {
            ser.WriteObject(writer, customForm);
            writer.Close();

        }
        catch (Exception oey)
        {
            
            Console.WriteLine("<br />" + (oey.Message) + "<br />" + oey.InnerException + "<br />" + oey.StackTrace + "<br />");
            Console.WriteLine("son");
            
        }

		InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_DM,"SaveCustomForm",new object[]{"Örnek Ziyaret","Örnek Bir Ziyaret Formudur",customForm});									
#endif
	}

    Dorlevel.Database.DAL.CustomForms.CustomForm CreateCustomFormEgitim()
    {
        global::Dorlevel.Database.DAL.CustomForms.CustomForm customForm = new global::Dorlevel.Database.DAL.CustomForms.CustomForm();
        customForm.Caption = ("Teknik Eğitim");
        customForm.TableMetaData = new global::Dorlevel.Database.DAL.CustomForms.DbTableMetaData();
        customForm.TableMetaData.Name = "CRMEGITIM";
        customForm.TableMetaData.Cardinality = global::Dorlevel.Database.DAL.CustomForms.Cardinality.One;
        customForm.TableMetaData.PrimaryColumns = new string[]
        {
            "EGITIM_KODU"};
        customForm.TableMetaData.Releations = new global::Dorlevel.Database.DAL.CustomForms.Relation[]
        {
            new global::Dorlevel.Database.DAL.CustomForms.Relation("EGITIM_KODU",
            "EGITIM_KODU")};

        customForm.Style = new Dorlevel.Database.DAL.CustomForms.Style();
        customForm.Style.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Percentage(100);

        global::Dorlevel.Database.DAL.CustomForms.DataGroup DataGroup1;
        global::Dorlevel.Database.DAL.CustomForms.DataGroup DataGroup2;
        global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox1;
        global::Dorlevel.Database.DAL.CustomForms.InputLookUpTextBox InputLookUpTextBox1;
        global::Dorlevel.Database.DAL.CustomForms.InputDateBox InputDateBox1;
        global::Dorlevel.Database.DAL.CustomForms.ComboBox ComboBox1;
        global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox2;
        global::Dorlevel.Database.DAL.CustomForms.InputMemoBox InputMemoBox1;
        global::Dorlevel.Database.DAL.CustomForms.InputDateBox InputDateBox2;
        global::Dorlevel.Database.DAL.CustomForms.InputMemoBox InputMemoBox2;

        DataGroup1 = new global::Dorlevel.Database.DAL.CustomForms.DataGroup();
        DataGroup1.GroupCaption = "Planlama";
        DataGroup1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Percentage(100);
        DataGroup1.Description = "Planlama Alanları.";
        DataGroup1.DescriptionCellStyle = new global::Dorlevel.Database.DAL.CustomForms.Style();
        DataGroup1.DescriptionCellStyle.BackColor = System.Drawing.Color.Beige;
        DataGroup1.DescriptionCellStyle.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(100);
        

        DataGroup2 = new global::Dorlevel.Database.DAL.CustomForms.DataGroup();
        DataGroup2.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Percentage(100);
        DataGroup2.GroupCaption = "Gerçekleşme";
        DataGroup2.Description = "Gerçekleşme Alanları.";
        DataGroup2.DescriptionCellStyle = new global::Dorlevel.Database.DAL.CustomForms.Style();
        DataGroup2.DescriptionCellStyle.BackColor = System.Drawing.Color.Beige;
        DataGroup2.DescriptionCellStyle.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(100);


        customForm.DGroupFields = new global::Dorlevel.Database.DAL.CustomForms.DataGroupField[2] {

             new global::Dorlevel.Database.DAL.CustomForms.DataGroupField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 1
                 },
                 DataGroup = DataGroup1
             },
            
            new global::Dorlevel.Database.DAL.CustomForms.DataGroupField()
            {
                CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
                {
                    ColumnIndex = 1, RowIndex = 2
                },
                DataGroup = DataGroup2
            }
        
        };


        
        customForm.GridFields = new Dorlevel.Database.DAL.CustomForms.GridFields();
        customForm.GridFields.GridColumns = new Dorlevel.Database.DAL.CustomForms.GridColumn[6]{
             new global::Dorlevel.Database.DAL.CustomForms.GoDetailColumn()
            {
                Position = 0,                    
                Target = Dorlevel.Database.DAL.CustomForms.ActionTarget.Poppup,
                Caption = "Detaya Git"
            },   
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "FIRMA_ISMI",
                Caption = "Firma İsmi",
                Name = "FIRMA_ISMI",
                Searchable = true,
                Position = 1
            },       
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "P_TARIHI",
                Caption = "Planlanan Tarih",
                Name = "P_TARIHI",
                Searchable = false,
                Position = 2
            },
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "G_TARIHI",
                Caption = "Gerçekleşme Tarihi",
                Name = "G_TARIHI",
                Searchable = false,
                Position = 3
            },               
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "EGITIM_YERI",
                Caption = "Eğitim Yeri",
                Name = "EGITIM_YERI",
                Searchable = true,
                Position = 4
            },
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "EGITIMI_VEREN",
                Caption = "Eğitimi Veren",
                Name = "EGITIMI_VEREN",
                Searchable = true,
                Position = 5
            }
         };

        customForm.GridFields.MacroFilters = new global::Dorlevel.Database.DAL.CustomForms.MacroFilter[] {
            new global::Dorlevel.Database.DAL.CustomForms.MacroFilter()
            {           
                Filter = new global::Dorlevel.Database.SQLQuery.SQLNullCondition("G_TARIHI"),
                MacroCaption = "Planlananlar",
                MacroDescription = "Planlanan Aktiviteler",
            },
            new global::Dorlevel.Database.DAL.CustomForms.MacroFilter()
            {           
                Filter = new global::Dorlevel.Database.SQLQuery.SQLNotNullCondition("G_TARIHI"),
                MacroCaption = "Gerçekleşenler",
                MacroDescription = "Gerçekleşen Aktiviteler",
            },
            new global::Dorlevel.Database.DAL.CustomForms.MacroFilter()
            {           
                Filter = null,
                MacroCaption = "Hepsi",
                MacroDescription = "Tüm Aktiviteler",
            }
        
        };

        

        customForm.GridFields.SortColumns = new string[] { "P_TARIHI", "FIRMA_ISMI" };

        

        customForm.DefaultView = global::Dorlevel.Database.DAL.CustomForms.CustomFormView.GridView;
        


        
        InputTextBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
        InputTextBox1.DataField = "EGITIM_KODU";
        InputTextBox1.TabIndex = 1;
        InputTextBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputTextBox1.LabelInfo.Caption = "Aktivite Kodu";
        InputTextBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputTextBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        InputTextBox1.Required = true;
        InputTextBox1.MaxLength = 35;
        InputTextBox1.Expression = new global::Dorlevel.Database.DAL.CustomForms.Expression();
        InputTextBox1.Expression.Statement =
        "SELECT 'EGT'+CAST(COUNT(*)+1 AS VARCHAR) FROM N2009..CRMEGITIM";
        InputTextBox1.Expression.Type = Dorlevel.Database.DAL.CustomForms.ExpressionType.Formula;
        InputTextBox1.Width = Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);


        InputLookUpTextBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputLookUpTextBox();
        InputLookUpTextBox1.DataField = "FIRMA_ISMI";
        InputLookUpTextBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputLookUpTextBox1.LabelInfo.Caption = "Firma İsmi";
        InputLookUpTextBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputLookUpTextBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        InputLookUpTextBox1.LookUpUIClassName = Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO;
        InputLookUpTextBox1.LookUpCodeColumn = "CARI_KOD";
        InputLookUpTextBox1.LookUpDescriptionColumn = "CARI_ISIM";
        InputLookUpTextBox1.Required = true;
        InputLookUpTextBox1.TabIndex = 2;
        InputLookUpTextBox1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);
        

        InputDateBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputDateBox();
        InputDateBox1.DataField = "P_TARIHI";
        InputDateBox1.Enabled = true;
        InputDateBox1.ToolTip = "Planlanan eğitim tarihini giriniz";
        InputDateBox1.TabIndex = 3;
        InputDateBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputDateBox1.LabelInfo.Caption = "Planlanan Eğitim Tarihi";
        InputDateBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputDateBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        InputDateBox1.IsMasterField = false;
        InputDateBox1.Required = true;
        

        ComboBox1 = new global::Dorlevel.Database.DAL.CustomForms.ComboBox();
        ComboBox1.DataField = "EGITIM_YERI";
        ComboBox1.TabIndex = 4;
        ComboBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        ComboBox1.LabelInfo.Caption = "Eğitim Yeri";
        ComboBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        ComboBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        ComboBox1.ItemsValues = new global::Dorlevel.Database.DAL.CustomForms.ListItem[3] {
            new global::Dorlevel.Database.DAL.CustomForms.ListItem(){Text="Çiğli", Value="Çiğli"},
            new global::Dorlevel.Database.DAL.CustomForms.ListItem(){Text="Alsancak", Value="Alsancak"},
            new global::Dorlevel.Database.DAL.CustomForms.ListItem(){Text="Çankaya", Value="Çankaya"}
        };
        ComboBox1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);





        InputTextBox2 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
        InputTextBox2.DataField = "EGITIMI_VEREN";
        InputTextBox2.TabIndex = 5;
        InputTextBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputTextBox2.LabelInfo.Caption = "Eğitimi Veren";
        InputTextBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputTextBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        InputTextBox2.MaxLength = 30;
        InputTextBox2.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);


        InputMemoBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputMemoBox();
        InputMemoBox1.Height = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(120);
        InputMemoBox1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(400);
        InputMemoBox1.DataField = "P_ACIKLAMA";
        InputMemoBox1.TabIndex = 6;
        InputMemoBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputMemoBox1.LabelInfo.Caption = "Açıklama";
        InputMemoBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputMemoBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        

        DataGroup1.InputFields = new global::Dorlevel.Database.DAL.CustomForms.InputField[6] {
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 1
                 },
                 FieldBox = InputTextBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 2
                 },
                 FieldBox = InputLookUpTextBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 3
                 },
                 FieldBox = InputDateBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 4
                 },
                 FieldBox = ComboBox1
             },
         

         
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 5
                 },
                 FieldBox = InputTextBox2
             },
            

             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 6
                 },
                 FieldBox = InputMemoBox1
             }
        
        };

        

        InputDateBox2 = new global::Dorlevel.Database.DAL.CustomForms.InputDateBox();
        InputDateBox2.DataField = "G_TARIHI";
        InputDateBox2.Enabled = true;
        InputDateBox2.ToolTip = "Gerçekleşen eğitim tarihini giriniz";
        InputDateBox2.TabIndex = 7;
        InputDateBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputDateBox2.LabelInfo.Caption = "Gerçekleşen Eğitim Tarihi";
        InputDateBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputDateBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        InputDateBox2.IsMasterField = false;
      

        InputMemoBox2 = new global::Dorlevel.Database.DAL.CustomForms.InputMemoBox();
        InputMemoBox2.DataField = "G_ACIKLAMA";
        InputMemoBox2.Height = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(120);
        InputMemoBox2.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(400);
        InputMemoBox2.TabIndex = 8;
        InputMemoBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
        InputMemoBox2.LabelInfo.Caption = "Açıklama";
        InputMemoBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
        InputMemoBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
        

        DataGroup2.InputFields = new global::Dorlevel.Database.DAL.CustomForms.InputField[2] {
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 1
                 },
                 FieldBox = InputDateBox2
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo(){
                     ColumnIndex = 1, RowIndex = 2
                 },
                 FieldBox = InputMemoBox2
             }
        
        };

        return customForm;
    }

	Dorlevel.Database.DAL.CustomForms.CustomForm CreateCustomFormZiyaret()
	{
		global::Dorlevel.Database.DAL.CustomForms.CustomForm customForm = new global::Dorlevel.Database.DAL.CustomForms.CustomForm();
		customForm.Caption = ("Ziyaret");
		customForm.TableMetaData = new global::Dorlevel.Database.DAL.CustomForms.DbTableMetaData();
		customForm.TableMetaData.Name = "CRMZIYARET";
		customForm.TableMetaData.Cardinality = global::Dorlevel.Database.DAL.CustomForms.Cardinality.One;
		customForm.TableMetaData.PrimaryColumns = new string[]
        {
            "ZIYARET_KODU"};
		customForm.TableMetaData.Releations = new global::Dorlevel.Database.DAL.CustomForms.Relation[]
        {
            new global::Dorlevel.Database.DAL.CustomForms.Relation("ZIYARET_KODU",
            "ZIYARET_KODU")};

		customForm.Style = new Dorlevel.Database.DAL.CustomForms.Style();
		customForm.Style.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Percentage(100);

		global::Dorlevel.Database.DAL.CustomForms.DataGroup DataGroup1;
		global::Dorlevel.Database.DAL.CustomForms.DataGroup DataGroup2;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox1;
		global::Dorlevel.Database.DAL.CustomForms.InputLookUpTextBox InputLookUpTextBox1;
		global::Dorlevel.Database.DAL.CustomForms.InputDateBox InputDateBox1;
		global::Dorlevel.Database.DAL.CustomForms.InputDateBox InputDateBox2;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox2;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox3;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox4;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox5;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox6;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox7;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox8;
		global::Dorlevel.Database.DAL.CustomForms.InputMemoBox InputMemoBox1;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox9;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox10;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox11;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox12;
		global::Dorlevel.Database.DAL.CustomForms.ComboBox ComboBox2;
		global::Dorlevel.Database.DAL.CustomForms.InputTextBox InputTextBox13;

		DataGroup1 = new global::Dorlevel.Database.DAL.CustomForms.DataGroup();
		DataGroup1.GroupCaption = "Planlama";
		DataGroup1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Percentage(100);
		DataGroup1.Description = "Planlama Alanları";
		DataGroup1.DescriptionCellStyle = new global::Dorlevel.Database.DAL.CustomForms.Style();
		DataGroup1.DescriptionCellStyle.BackColor = System.Drawing.Color.Beige;
		DataGroup1.DescriptionCellStyle.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(100);

		DataGroup2 = new global::Dorlevel.Database.DAL.CustomForms.DataGroup();
		DataGroup2.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Percentage(100);
		DataGroup2.GroupCaption = "Gerçekleşme";
		DataGroup2.Description = "Gerçekleşme Alanları";
		DataGroup2.DescriptionCellStyle = new global::Dorlevel.Database.DAL.CustomForms.Style();
		DataGroup2.DescriptionCellStyle.BackColor = System.Drawing.Color.Beige;
		DataGroup2.DescriptionCellStyle.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(100);

		customForm.DGroupFields = new global::Dorlevel.Database.DAL.CustomForms.DataGroupField[2] {

             new global::Dorlevel.Database.DAL.CustomForms.DataGroupField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 1
				 },
                 DataGroup = DataGroup1
             },
            
            new global::Dorlevel.Database.DAL.CustomForms.DataGroupField()
            {
                CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
                {
                    ColumnIndex = 1, RowIndex = 2
                },
                DataGroup = DataGroup2
            }
        

        };

		customForm.GridFields = new Dorlevel.Database.DAL.CustomForms.GridFields();
		customForm.GridFields.GridColumns = new Dorlevel.Database.DAL.CustomForms.GridColumn[8] {
             new global::Dorlevel.Database.DAL.CustomForms.GoDetailColumn()
            {
                Position = 0,                    
                Target = Dorlevel.Database.DAL.CustomForms.ActionTarget.Poppup,
                Caption = "Detaya Git"
            },   
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "FIRMA_ISMI",
                Caption = "Firma İsmi",
                Name = "FIRMA_ISMI",
                Searchable = true,
                Position = 1
            },       
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "P_BAS_TAR",
                Caption = "Planlanan Başlangıç Tarihi",
                Name = "P_BAS_TAR",
                Searchable = false,
                Position = 2
            },       
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "P_BIT_TAR",
                Caption = "Planlanan Bitiş Tarihi",
                Name = "P_BIT_TAR",
                Searchable = false,
                Position = 3
            },       
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "G_BAS_TAR",
                Caption = "Gerçekleşen Başlangıç Tarihi",
                Name = "G_BAS_TAR",
                Searchable = false,
                Position = 4
            },       
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "G_BIT_TAR",
                Caption = "Gerçekleşen Bitiş Tarihi",
                Name = "G_BIT_TAR",
                Searchable = false,
                Position = 5
            }, 
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "KONTAK_ISIM1",
                Caption = "Görüşülen Kişi 1",
                Name = "KONTAK_ISIM1",
                Searchable = true,
                Position = 6
            },
            new global::Dorlevel.Database.DAL.CustomForms.DBColumn()
            {
                DataField = "TEMSILCI1",
                Caption = "Ziyaret Eden Kişi 1",
                Name = "TEMSILCI1",
                Searchable = true,
                Position = 7
            }
         };

		customForm.GridFields.MacroFilters = new global::Dorlevel.Database.DAL.CustomForms.MacroFilter[] {
            new global::Dorlevel.Database.DAL.CustomForms.MacroFilter()
            {           
                Filter = new global::Dorlevel.Database.SQLQuery.SQLNullCondition("G_BAS_TAR"),
                MacroCaption = "Planlananlar",
                MacroDescription = "Planlanan Aktiviteler",
            },
            new global::Dorlevel.Database.DAL.CustomForms.MacroFilter()
            {           
                Filter = new global::Dorlevel.Database.SQLQuery.SQLNotNullCondition("G_BAS_TAR"),
                MacroCaption = "Gerçekleşenler",
                MacroDescription = "Gerçekleşen Aktiviteler",
            },
            new global::Dorlevel.Database.DAL.CustomForms.MacroFilter()
            {           
                Filter = null,
                MacroCaption = "Hepsi",
                MacroDescription = "Tüm Aktiviteler",
            }
        
        };

		customForm.GridFields.SortColumns = new string[] { "P_BAS_TAR", "FIRMA_ISMI" };

		customForm.DefaultView = global::Dorlevel.Database.DAL.CustomForms.CustomFormView.GridView;

		InputTextBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox1.DataField = "ZIYARET_KODU";
		InputTextBox1.TabIndex = 1;
		InputTextBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox1.LabelInfo.Caption = "Aktivite Kodu";
		InputTextBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox1.Required = true;
		InputTextBox1.MaxLength = 35;
		InputTextBox1.Expression = new global::Dorlevel.Database.DAL.CustomForms.Expression();
		InputTextBox1.Expression.Statement =
        "SELECT 'ZYRT'+CAST(COUNT(*)+1 AS VARCHAR) FROM N2009..CRMZIYARET";
		InputTextBox1.Expression.Type = Dorlevel.Database.DAL.CustomForms.ExpressionType.Formula;
		InputTextBox1.Width = Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputLookUpTextBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputLookUpTextBox();
		InputLookUpTextBox1.DataField = "FIRMA_ISMI";
		InputLookUpTextBox1.TabIndex = 2;
		InputLookUpTextBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputLookUpTextBox1.LabelInfo.Caption = "Firma İsmi";
		InputLookUpTextBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputLookUpTextBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputLookUpTextBox1.LookUpUIClassName = Dorlevel.Catalog.Catalogs.LookUp.Core.Customer.CUSTOMER_MASTER_INFO;
		InputLookUpTextBox1.LookUpCodeColumn = "CARI_KOD";
		InputLookUpTextBox1.LookUpDescriptionColumn = "CARI_ISIM";
		InputLookUpTextBox1.Required = true;
		InputLookUpTextBox1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputDateBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputDateBox();
		InputDateBox1.DataField = "P_BAS_TAR";
		InputDateBox1.Enabled = true;
		InputDateBox1.ToolTip = "Planlanan ziyaret başlangıç tarihini giriniz";
		InputDateBox1.TabIndex = 3;
		InputDateBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputDateBox1.LabelInfo.Caption = "Ziyaret Başlangıç Tarihi";
		InputDateBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputDateBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputDateBox1.IsMasterField = false;
		InputDateBox1.Required = true;

		InputDateBox2 = new global::Dorlevel.Database.DAL.CustomForms.InputDateBox();
		InputDateBox2.DataField = "P_BIT_TAR";
		InputDateBox2.Enabled = true;
		InputDateBox2.ToolTip = "Planlanan ziyaret bitiş tarihini giriniz";
		InputDateBox2.TabIndex = 4;
		InputDateBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputDateBox2.LabelInfo.Caption = "Ziyaret Bitiş Tarihi";
		InputDateBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputDateBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputDateBox2.IsMasterField = false;
		InputDateBox2.Required = true;

		DataGroup1.InputFields = new global::Dorlevel.Database.DAL.CustomForms.InputField[4] {
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					ColumnIndex = 1, RowIndex = 1
				 },
                 FieldBox = InputTextBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 2
				 },
                 FieldBox = InputLookUpTextBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 3
				 },
                 FieldBox = InputDateBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 4
				 },
                 FieldBox = InputDateBox2
             }
         
        };

		InputDateBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputDateBox();
		InputDateBox1.DataField = "G_BAS_TAR";
		InputDateBox1.Enabled = true;
		InputDateBox1.ToolTip = "Gerçekleşen ziyaret başlangıç tarihini giriniz";
		InputDateBox1.TabIndex = 5;
		InputDateBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputDateBox1.LabelInfo.Caption = "Ziyaret Başlangıç Tarihi";
		InputDateBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputDateBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputDateBox1.IsMasterField = false;

		InputDateBox2 = new global::Dorlevel.Database.DAL.CustomForms.InputDateBox();
		InputDateBox2.DataField = "G_BIT_TAR";
		InputDateBox2.Enabled = true;
		InputDateBox2.ToolTip = "Gerçekleşen ziyaret bitiş tarihini giriniz";
		InputDateBox2.TabIndex = 6;
		InputDateBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputDateBox2.LabelInfo.Caption = "Ziyaret Bitiş Tarihi";
		InputDateBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputDateBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputDateBox2.IsMasterField = false;

		InputTextBox2 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox2.DataField = "KONTAK_ISIM1";
		InputTextBox2.TabIndex = 7;
		InputTextBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox2.LabelInfo.Caption = "Görüşülen Kişi 1";
		InputTextBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox2.MaxLength = 30;
		InputTextBox2.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox3 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox3.DataField = "KONTAK_ISIM2";
		InputTextBox3.TabIndex = 8;
		InputTextBox3.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox3.LabelInfo.Caption = "Görüşülen Kişi 2";
		InputTextBox3.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox3.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox3.MaxLength = 30;
		InputTextBox3.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox4 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox4.DataField = "KONTAK_ISIM3";
		InputTextBox4.TabIndex = 9;
		InputTextBox4.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox4.LabelInfo.Caption = "Görüşülen Kişi 3";
		InputTextBox4.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox4.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox4.MaxLength = 30;
		InputTextBox4.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox5 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox5.DataField = "TEMSILCI1";
		InputTextBox5.TabIndex = 10;
		InputTextBox5.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox5.LabelInfo.Caption = "Ziyaret Eden Kişi 1";
		InputTextBox5.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox5.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox5.MaxLength = 30;
		InputTextBox5.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox6 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox6.DataField = "TEMSILCI2";
		InputTextBox6.TabIndex = 11;
		InputTextBox6.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox6.LabelInfo.Caption = "Ziyaret Eden Kişi 2";
		InputTextBox6.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox6.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox6.MaxLength = 30;
		InputTextBox6.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox7 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox7.DataField = "TEMSILCI3";
		InputTextBox7.TabIndex = 12;
		InputTextBox7.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox7.LabelInfo.Caption = "Ziyaret Eden Kişi 3";
		InputTextBox7.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox7.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox7.MaxLength = 30;
		InputTextBox7.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputMemoBox1 = new global::Dorlevel.Database.DAL.CustomForms.InputMemoBox();
		InputMemoBox1.DataField = "GORUSME_RAP";
		InputMemoBox1.TabIndex = 13;
		InputMemoBox1.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputMemoBox1.LabelInfo.Caption = "Görüşme Raporu";
		InputMemoBox1.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputMemoBox1.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputMemoBox1.Height = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(120);
		InputMemoBox1.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(400);

		InputTextBox8 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox8.DataField = "URUN_ACIKLAMA";
		InputTextBox8.TabIndex = 14;
		InputTextBox8.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox8.LabelInfo.Caption = "Özel İlgi - Ürün Grubu";
		InputTextBox8.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox8.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox8.MaxLength = 50;
		InputTextBox8.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox9 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox9.DataField = "STOK_DURUMU";
		InputTextBox9.TabIndex = 15;
		InputTextBox9.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox9.LabelInfo.Caption = "Stok Durumu";
		InputTextBox9.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox9.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox9.MaxLength = 50;
		InputTextBox9.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox10 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox10.DataField = "ALTERNATIF_TEDARIK";
		InputTextBox10.TabIndex = 16;
		InputTextBox10.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox10.LabelInfo.Caption = "Alternatif Tedarik Kaynakları";
		InputTextBox10.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox10.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox10.MaxLength = 50;
		InputTextBox10.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox11 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox11.DataField = "FINANSAL_YAPI";
		InputTextBox11.TabIndex = 17;
		InputTextBox11.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox11.LabelInfo.Caption = "Finansal Yapı";
		InputTextBox11.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox11.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox11.MaxLength = 50;
		InputTextBox11.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		ComboBox2 = new global::Dorlevel.Database.DAL.CustomForms.ComboBox();
		ComboBox2.DataField = "PAZ_AKTIVITE";
		ComboBox2.TabIndex = 18;
		ComboBox2.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		ComboBox2.LabelInfo.Caption = "Yapılacak Çalışma";
		ComboBox2.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		ComboBox2.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		ComboBox2.ItemsValues = new global::Dorlevel.Database.DAL.CustomForms.ListItem[3] {
            new global::Dorlevel.Database.DAL.CustomForms.ListItem(){Text="Müşteri Tavsiyesi", Value="DQ403005"},
            new global::Dorlevel.Database.DAL.CustomForms.ListItem(){Text="NTV Reklam", Value="DQ403004"},
            new global::Dorlevel.Database.DAL.CustomForms.ListItem(){Text="Fuar Davetiyesi Gönderme", Value="P00004"}
        };
		ComboBox2.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox12 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox12.DataField = "OLUMSUZ_GORUS";
		InputTextBox12.TabIndex = 19;
		InputTextBox12.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox12.LabelInfo.Caption = "Olumsuz Görüş";
		InputTextBox12.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox12.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox12.MaxLength = 50;
		InputTextBox12.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		InputTextBox13 = new global::Dorlevel.Database.DAL.CustomForms.InputTextBox();
		InputTextBox13.DataField = "OLUMLU_GORUS";
		InputTextBox13.TabIndex = 20;
		InputTextBox13.LabelInfo = new global::Dorlevel.Database.DAL.CustomForms.LabelInfo();
		InputTextBox13.LabelInfo.Caption = "Olumlu Görüş";
		InputTextBox13.LabelInfo.Position = global::Dorlevel.Database.DAL.CustomForms.LabelPosition.Left;
		InputTextBox13.LabelInfo.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(150);
		InputTextBox13.MaxLength = 50;
		InputTextBox13.Width = global::Dorlevel.Database.DAL.CustomForms.Unit.Pixel(200);

		DataGroup2.InputFields = new global::Dorlevel.Database.DAL.CustomForms.InputField[16] {
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 1
				 },
                 FieldBox = InputDateBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 2
				 },
                 FieldBox = InputDateBox2
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 3
				 },
                 FieldBox = InputTextBox2
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 4
				 },
                 FieldBox = InputTextBox3
             },
         
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 5
				 },
                 FieldBox = InputTextBox4
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 6
				 },
                 FieldBox = InputTextBox5
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 7
				 },
                 FieldBox = InputTextBox6
             },
         

         
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 8
				 },
                 FieldBox = InputTextBox7
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 9
				 },
                 FieldBox = InputMemoBox1
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 10
				 },
                 FieldBox = InputTextBox8
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 11
				 },
                 FieldBox = InputTextBox9
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 12
				 },
                 FieldBox = InputTextBox10
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 13
				 },
                 FieldBox = InputTextBox11
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 14
				 },
                 FieldBox = ComboBox2
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 15
				 },
                 FieldBox = InputTextBox12
             },
            
             new global::Dorlevel.Database.DAL.CustomForms.InputField()
             {
                 CellInfo = new Dorlevel.Database.DAL.CustomForms.CellInfo()
				 {
					 ColumnIndex = 1, RowIndex = 16
				 },
                 FieldBox = InputTextBox13
             }
        
        };

		return customForm;
	}

	protected override Dorlevel.Packages.PackageType GetPackageType()
	{
		return Dorlevel.Packages.PackageType.Report;
	}

	protected void btnSaveFormClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
	{
		if (upFormXml.HasFile)
		{
			System.IO.Stream stream = upFormXml.FileContent;
			System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(stream);
			reader.XmlResolver = null;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(Dorlevel.Database.DAL.CustomForms.CustomForm));

			try
			{
				Dorlevel.Database.DAL.CustomForms.CustomForm customForm = (Dorlevel.Database.DAL.CustomForms.CustomForm)ser.Deserialize(reader);
				
				customForm.CustomFields = 
					InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_DM, "GetCustomFieldsOfCustomForm", new object[]
					{
						customForm.TableMetaData.Name
					})
					as Dorlevel.Database.DAL.CustomFields;

				this.CForm = customForm;
				ShowMessage("Form başarıyla eklendi");

				cfPre.Controls.Clear();
				cfPre.Controls.Add(new Dorlevel.WEB.UI.CustomForms.RCCustomFormCC(CForm));
				btnSaveDal.Visible = true;
			}
			catch(Exception ex)
			{
				this.CForm = null;
				cfPre.Controls.Clear();
				btnSaveDal.Visible = false;
				string innerMessage = ex.InnerException != null ? ex.InnerException.Message : null;
				ShowMessage("Form eklemede hata oluştu. Lütfen dosyayı kontrol edip tekrar deneyiniz.<br />" + System.Web.HttpUtility.HtmlEncode(ex.Message) + "<br />" + System.Web.HttpUtility.HtmlEncode(innerMessage) + "<br />");
                
			}
		}
    }

	protected void btnSaveDalClick(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
	{
		if(Dorlevel.Core.RCCoreLib.NotAssigned(txtFormAd.Text))
			ShowMessage("Form eklenemedi. Lütfen form adını giriniz.");
		else if(Dorlevel.Core.RCCoreLib.NotAssigned(txtFormAcik.Text))
			ShowMessage("Form eklenemedi. Lütfen form adını giriniz.");
		else if(Dorlevel.Core.RCCoreLib.NotAssigned(CForm))
			ShowMessage("Form eklenemedi. Lütfen dosya yolunu tekrar girerek, göster butonuna basınız.");
		else
		{
			try
			{
				InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.CUSTOMFORM_DM, "SaveCustomForm", new object[]
				{
					txtFormAd.Text.Trim(),
					txtFormAcik.Text.Trim(),
					CForm
				});
			}
			catch(Exception)
			{
				ShowMessage("Form eklemede hata oluştu. Lütfen girilen bilgileri kontrol ediniz.");
			}
		}
	}

	private void ShowMessage(string msg)
	{
		pMsg.Visible = true;
		lblMsg.Text = msg;
	}

	private Dorlevel.Database.DAL.CustomForms.CustomForm CForm
	{
		get
		{
			return ViewState["CForm"] as Dorlevel.Database.DAL.CustomForms.CustomForm;
		}
		set
		{
			ViewState["CForm"] = value;
		}
	}
}
