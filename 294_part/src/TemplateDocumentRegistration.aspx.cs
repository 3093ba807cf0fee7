using Dorlevel.WEB.UI.Part;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Core.Serialization;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Common;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.WebForms;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Catalog;

/// <summary>
/// This class provides to see the templates and 
/// to do the document template registrations.
/// </summary>
[BWFCommonProgram, BWFCommonModule]
public partial class
	TemplateStatetementRegistration :
	RCUIBusinessPage<DocumentTemplateBaseUI, NoNECOPOPS>, IConsume, ICodeDefinition
{
	#region Language Resource Objects-EXT

	private readonly LanguageResource DG_ENT_DESC = new LanguageResource(4522);

	#endregion

	#region Non Serialized Store Variables

	/// <summary>
	/// No need to serialzie this variable.
	/// </summary>
	private Hashtable ht = null;

	/// <summary>
	/// These are refilled from the hashtable on every request and are not serialized.
	/// </summary>
	private int fModuleId;
	private int fProgId;
	private int fDesignId;
	
	#endregion

	#region IConsume Members

	void IConsume.Consume(Hashtable ht)
	{
		// Convert.ToInt32 turns a null entry into 0, which the id checks treat as "not given".
		fModuleId = Convert.ToInt32(ht[DualDataKeys.Common.DocumentTemplate.ModuleId]);
		fProgId = Convert.ToInt32(ht[DualDataKeys.Common.DocumentTemplate.ProgramId]);
		fDesignId = Convert.ToInt32(ht[DualDataKeys.Common.DocumentTemplate.TemplateId]);
	}

	#endregion

	#region ICodeDefinition Members

	/// <summary>
	/// Every key here is checked in CreateUIObject before Consume reads it.
	/// </summary>
	string[] ICodeDefinition.Keys
	{
		get
		{
			return (new string[] { 
				DualDataKeys.Common.DocumentTemplate.ModuleId, 
				DualDataKeys.Common.DocumentTemplate.ProgramId,
				DualDataKeys.Common.DocumentTemplate.TemplateId});
		}
	}

	#endregion

	#region RCUIBusinessPage Overriden Members

	/// <summary>
	/// Creates the UIObject.
	/// </summary>
	protected override DocumentTemplateBaseUI CreateUIObject()
	{
		//  Read the hashtable doalog variables from the session sent by the caller page.
		string SessionVariableName = RCWEBCoreLib.GetRequestValue(Request, "OpenModeCodeValuesKey");

		//Read the frm hashtable from the graph
		ht = RCSerialization.DeSerializeHashTable(this, SessionVariableName);

		// Assert all values.
		foreach (string key in ((ICodeDefinition)this).Keys)
		{
			if (RCCoreLib.NotAssigned(ht[key]))
			{
				RCCoreLib.Assert(true,
					"Açılmak istenen sayfa için eksik parametre geçişi yapıldı. (" + key + ") değeri için parametre geçirilmelidir.");
			}
		}

		((IConsume)this).Consume(ht);
		// Only the module/program pairs 11/2 and 12/4 get a concrete UI object. Any other pair,
		// including a known module with another program, falls through to the base implementation.
		switch (fModuleId)
		{
			case 11:
				switch (fProgId)
				{
					case 2:
						return new StatementTemplateUI();
				}
				break;
			case 12:
				switch (fProgId)
				{
					case 4:
						return new VoucherTemplateUI();
				}
				break;
		}

		return base.CreateUIObject();
	}

	protected override void OnInit(EventArgs e)
	{	
		base.OnInit(e);

		// The list part is bound to the UI object's package type, module and program numbers.
		dpList.SetData("dpDataEnt", UIObject.GetPackageType(),UIObject.GetModuleNo(),UIObject.GetProgramNo());
	}

	/// <summary>
	/// Do the form load's load thing.
	/// </summary>
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		// The shared hashtable's template id is overwritten with -1 before the designer URL is
		// built, so the designer link always carries -1 instead of the id passed in. fDesignId
		// keeps the incoming value because Consume already ran.
		ht[
			DualDataKeys.Common.DocumentTemplate.TemplateId
		] = -1;

		ClDocument.PageURL =
			CodeLinkPageFactory.GetNavigateURLForFindRecord(
				Catalogs.Code.Common.TEMPLATE_DESIGNER, base.LogonDetail, ht);


		
		// Only a positive template id opens the data entry part on that template. Zero or -1
		// leaves the list part active.
		if (
			fDesignId > 0
		)
		{
			DPM.ActivateDPart(dpDataEnt.DPartID, fDesignId);
		}
	}

	protected override PackageType GetPackageType()
	{
		return PackageType.TEMELSET;
	}

	/// <summary>
	///  Getting the actions from the UIObject. Implementation
	/// of PageActions.
	/// </summary>
	/// <param name="actions"></param>
	public void GetPageActions(List<UIAction> actions)
	{
		// Put the page localactions into the list.
		actions.AddRange(BindLocalActions());
	}

	/// <summary>
	/// Binding locactions.
	/// </summary>
	/// <returns>UIActions</returns>
	protected override IEnumerable<UIAction> DoBindLocalActions()
	{
		// Get the document actions.
		List<UIAction> _ConcreteActions =
			UIObject.GetDocumentRegistrationActionList(DPM.ActiveDPartID);

		// This is added after the UI object's own actions, so "new template" comes last. It opens
		// ClDocument with the page URL set in DoFormLoad.
		_ConcreteActions.Add(
			new UILocalAction(
				ClDocument.ClientID + ".open('');",
				UIObject.GetNewTemplateActionData()
			)
		);
	
		return _ConcreteActions;
	}
	#endregion

	/// <summary>
	/// This function is a local action for showing templates.
	/// </summary>
	public void ShowTemplates()
	{
		DPM.ActivateDPart(UIObject.GetShowTemplatesDPartId());
	}

	#region Language Manager (auto generated)

	protected override void DoAddManualLanguageResource()
	{
		base.DoAddManualLanguageResource();
		
		RcLangBag.AddControlPropRes(dpList,
			UIObject.GetShowTemplatesDPartCaption(),
			"Caption"
		);

		RcLangBag.AddControlPropRes(dpList,
			UIObject.GetShowTemplatesDPartDescription(),
			"Description"
		);
		
		RcLangBag.AddControlPropRes(dpDataEnt,
			DG_ENT_DESC,
			"Description"
		);
		RcLangBag.AddControlPropRes(dpDataEnt,
			UIObject.GetDataEntryDPartCaption(),
			"Caption"
		);
	}


	#endregion
}
