using Dorlevel.DAL.Core.Common;

/// <summary>
/// Raised by the template designer (NUserControls_NPCommon_RCTemplateEDALDesigner.OnTemplateChanged) after a
/// detail row is added to or removed from the template, with the template definition it changed.
/// </summary>
public delegate void TemplateChanged(TemplateDefinitionDAL TempDefinitionDAL);
