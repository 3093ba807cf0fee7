/*
 * Data manager for document templates. Its main job is CopyTemplate, which loads an existing
 * template by id, builds a new record with the caller's code and name and the source's package,
 * module, program and template data, inserts it and returns the new id. UIBelgeSablonDM shares the
 * template lookups but adds nothing.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Database.RCCommand;
using Dorlevel.Packages;
using System;
using RCLanguage = Dorlevel.Core.LanguageResource;
using RCArray = System.Array;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.DAL.Common;

namespace Dorlevel.DM.Core.Common
{
    public class BelgeSablonDM : TblBelgeSablonBaseDM<BelgeSablonDAL>
    {
        public BelgeSablonDM()
        {
            // Turned on so that after Insert the new record's generated TemplateId is available,
            // which CopyTemplate returns.
            AutoSelectIdentityValue = true;
        }

        public int CopyTemplate(CopyTemplateData TemplateCopyData)
        {
            BelgeSablonDAL ExistingTemplate = GetTemplateDataById(TemplateCopyData.TemplateId);
            BelgeSablonDAL NewTemplate = new BelgeSablonDAL();
            // The field assignments sit between StartNewRecord and CommitNewRecord, and the record
            // is committed before Insert is called.
            NewTemplate.StartNewRecord();
            NewTemplate.TemplateCode = TemplateCopyData.TemplateCode;
            NewTemplate.TemplateName = TemplateCopyData.TemplateName;
            NewTemplate.PackageType = ExistingTemplate.PackageType;
            NewTemplate.ModuleNo = ExistingTemplate.ModuleNo;
            NewTemplate.ProgramNo = ExistingTemplate.ProgramNo;
            NewTemplate.TemplateData = ExistingTemplate.TemplateData;
            NewTemplate.TemplateDataVersion = ExistingTemplate.TemplateDataVersion;
            NewTemplate.CommitNewRecord();

            Insert(NewTemplate);

            // Read after Insert, so it holds the identity value set during the insert.
            return NewTemplate.TemplateId;
        }
    }

    public class UIBelgeSablonDM : TblBelgeSablonBaseDM<UIBelgeSablonDAL>
    {
    }
}
