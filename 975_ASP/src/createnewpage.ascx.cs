/*
 * Runs a three-step wizard (choose a template, enter a file name, enter a page title) that creates
 * a personalized .aspx page from a text template. The template list is built from .ascx controls
 * in the Templates folder that load as TemplateUserControl, followed by the element names in
 * Templates.xml; picking an entry refreshes the preview frame and the name and description labels.
 * On finish, the name and title are validated, a target path is built under the user's package and
 * package segment, and the page file is written by token replacement. The page is then registered
 * through UIObject and the finish URL opens it in design mode. The file name persists in ViewState
 * across postbacks, and fTarget is shared by the finish handler, the filename step's deactivate
 * handler and getTargetPath.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml;
using Dorlevel.Core;
using Dorlevel.POPS.Core.PageDesigner;
using Dorlevel.UIService.Core.PageDesigner;
using Dorlevel.WEB.UI;

[BWFCommonProgram]
[BWFCommonModule]
public partial class NPCommon_PageDesigner_CreateNewPage : RCUIBusinessUserControl<PersonalizedPageUI, PersonalizedPagePOPS>
{
    /// <summary>
    /// Each resource is bound to a control property in DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource lrTemplates = new LanguageResource(2692);
    private readonly LanguageResource lrTempPreview = new LanguageResource(42, 508);
    private readonly LanguageResource lrWizardStepSelTemp = new LanguageResource(4032);
    private readonly LanguageResource lrWizardStepEntFileName = new LanguageResource(4033);
    private readonly LanguageResource lrWizardStepEntPageTitle = new LanguageResource(4034);
    private readonly LanguageResource lrEnterFileName = new LanguageResource(758);
    private readonly LanguageResource lrEnterPageTitle = new LanguageResource(162);
    private readonly LanguageResource lrCancelButton = new LanguageResource(25);
    private readonly LanguageResource lrFinishCompleteButton = new LanguageResource(833);
    private readonly LanguageResource lrTemplateNameHeading = new LanguageResource(2047);
    private readonly LanguageResource lrTemplateDescriptionHeading = new LanguageResource(201);

    /// <summary>
    /// These error strings are rebuilt on every load in DoFormLoad, wrapped in line breaks, and
    /// shown by the finish and deactivate handlers.
    /// </summary>
    private string strEnterFilename;
    private string strEnterPageTitle;
    private string strFilenameExists;
    private string strNotValidFileName;
    /// <summary>
    /// Holds the absolute server path of the page to create, as last computed by getTargetPath.
    /// </summary>
    private string fTarget;

    /// <summary>
    /// Kept in ViewState so a name accepted on finish survives postbacks; it reads as empty until
    /// set, and once set getTargetPath prefers it over the textbox.
    /// </summary>
    private String fFILENAME
    {
        get
        {
            return ViewState[@"FILENAME"].Assigned() ? ViewState[@"FILENAME"].ToString() : String.Empty;
        }
        set
        {
            ViewState[@"FILENAME"] = value;
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // .ascx templates are added first, then XML entries, so the list order is folder files
        // followed by XML element names.
        foreach (string templatePath in GetListOfTemplates())
        {
            listboxTemplates.Items.Add(templatePath);
        }

        readFromXML();

        // The selection has to be set before the handler is called, because the handler reads
        // SelectedIndex to fill the preview and labels.
        listboxTemplates.SelectedIndex = 0;
        listboxTemplates_SelectedIndexChanged(sender, e);
    }

    private void readFromXML()
    {
        String path = "~/NUserControls/NPCommon/PageDesigner/Templates/Templates.xml";
        String file = Server.MapPath(path);

        XmlDocument xmlDoc = new XmlDocument();
        // A null resolver stops the XML loader from fetching external DTDs or entities.
        xmlDoc.XmlResolver = null;

        // When Templates.xml is absent, no XML entries are added.
        if (File.Exists(file))
        {
            xmlDoc.Load(file);
            XmlElement root = xmlDoc.DocumentElement;
            XmlNodeList childNodes = root.ChildNodes;
            // Only the element names are used; each child of the root becomes one list entry.
            foreach (XmlNode template in childNodes)
            {
                listboxTemplates.Items.Add(template.Name);
            }
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // Gives each item 20 pixels, capped at 200; for example, 5 items give 100 and 12 items
        // give 200.
        listboxTemplates.Height = new Unit(listboxTemplates.Items.Count < 10 ? listboxTemplates.Items.Count * 20 : 200);
        // The finish handler sets the index to -1 after a page is created, which here restarts the
        // wizard at step 0 with cleared inputs.
        if (wizard.ActiveStepIndex < 0)
        {
            wizard.ActiveStepIndex = 0;
            listboxTemplates.SelectedIndex = 0;
            textboxFilename.Text = String.Empty;
            textboxPageTitle.Text = String.Empty;
        }

        ChangeTitle();

        strEnterFilename = @"<br />" + PageDesignerLanguages.ErrorEnterFileName.Caption + "<br />";
        strEnterPageTitle = @"<br />" + PageDesignerLanguages.ErrorEnterPageTitle.Caption + "<br />";
        strFilenameExists = @"<br />" + PageDesignerLanguages.ErrorFileNameExists.Caption + "<br />";
        strNotValidFileName = @"<br />" + PageDesignerLanguages.ErrorNotValidFileName.Caption + "<br />";
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        LangBagNewPage.AddControlPropRes(labelTemplates, lrTemplates, "Text");
        LangBagNewPage.AddControlPropRes(labelTemplatePreview, lrTempPreview, "Text");
        LangBagNewPage.AddControlPropRes(wizardStepSelectTemplate, lrWizardStepSelTemp, "Title");
        LangBagNewPage.AddControlPropRes(wizardStepEnterFilename, lrWizardStepEntFileName, "Title");
        LangBagNewPage.AddControlPropRes(wizardStepEnterPageTitle, lrWizardStepEntPageTitle, "Title");
        LangBagNewPage.AddControlPropRes(labelEnterFilename, lrEnterFileName, "Text");
        LangBagNewPage.AddControlPropRes(labelEnterPageTitle, lrEnterPageTitle, "Text");
        LangBagNewPage.AddControlPropRes(wizard, lrCancelButton, "CancelButtonText");
        LangBagNewPage.AddControlPropRes(wizard, lrFinishCompleteButton, "FinishCompleteButtonText");
        LangBagNewPage.AddControlPropRes(labelTemplateNameHeading, lrTemplateNameHeading, "Text");
        LangBagNewPage.AddControlPropRes(labelTemplateDescriptionHeading, lrTemplateDescriptionHeading, "Text");

        // The navigation buttons use fixed arrow text instead of language resources.
        wizard.StartNextButtonText = ">>";
        wizard.StepNextButtonText = ">>";
        wizard.StepPreviousButtonText = "<<";
        wizard.FinishPreviousButtonText = "<<";
    }
    #region File Name Checks

    /// <summary>
    /// The name is given without an extension and ".aspx" is appended; for package P, segment S and
    /// name "home", this maps "~/NPCommon/PageDesigner/P/S/home.aspx".
    /// </summary>
    private String getTargetPath()
    {
        String package = new Dorlevel.Database.Field.DBField(LogonDetail.Package).AsString;
        String packageSegment = new Dorlevel.Database.Field.DBField(LogonDetail.PackageSegmentValue).AsString;
        fTarget = HttpContext.Current.Server.MapPath(String.Format("~/NPCommon/PageDesigner/{0}/{1}/{2}.aspx", package, packageSegment, fFILENAME.Assigned() ? fFILENAME : textboxFilename.Text));
        return fTarget;
    }

    private bool ValidFilename(String filename)
    {
        // Because '.' is listed, the name must be given without an extension.
        String BlackList = @"ğüşıöçĞÜŞİÖÇ.,*\?/&'^+%&!- <>$#£@";
        // Iterates whichever string is shorter and checks membership in the other; the result is
        // the same either way, for example "my-page" fails on '-' and "MyPage1" passes. An empty
        // name passes, so callers check emptiness separately.
        if (filename.Length < BlackList.Length)
        {
            foreach (char c in filename)
            {
                if (BlackList.Contains(c))
                    return false;
            }
        }
        else
        {
            foreach (char c in BlackList)
            {
                if (filename.Contains(c))
                    return false;
            }
        }
        return true;
    }

    private void createDirectory(String path)
    {
        if (!Directory.Exists(path))
            Directory.CreateDirectory(path);
    }

    public void wizard_FinishButtonClick(object sender, EventArgs e)
    {
        textboxFilename.Text = textboxFilename.Text.Trim();
        textboxPageTitle.Text = textboxPageTitle.Text.Trim();

        // Every check must pass before any file is created; otherwise the else branch jumps to the
        // step holding the first problem.
        if (textboxFilename.Text.Length > 0 && textboxPageTitle.Text.Length > 0 && ValidFilename(textboxFilename.Text))
        {
            // Directories are created under the folder mapped from the current request path.
            var root = Server.MapPath(@".");
            String package = LogonDetail.Package.ToString();
            String packageSegment = LogonDetail.PackageSegmentValue.ToString();

            if (ValidFilename(textboxFilename.Text))
            {
                fFILENAME = textboxFilename.Text.Trim();
            }
            fTarget = getTargetPath();
            string templateName = listboxTemplates.Items[listboxTemplates.SelectedIndex].Value;
            // An existing target sends the user back to the filename step instead of overwriting
            // the file.
            if (UIObject.PathExists(fTarget))
            {
                wizard.ActiveStepIndex = 1;
                labelFilenameError.Text = strFilenameExists;
            }
            else
            {
                createDirectory(root + "/" + package);
                createDirectory(root + "/" + package + "/" + packageSegment);
                CreateFile(fTarget, templateName, textboxPageTitle.Text);

                UIObject.InsertPersonalizedPage(fTarget, textboxPageTitle.Text, templateName, LogonDetail.UniqueHashCode);

                // Setting -1 makes the next DoFormLoad reset the wizard to step 0.
                wizard.ActiveStepIndex = -1;

                textboxFilename.Text = @"";
                textboxPageTitle.Text = @"";
                labelFilenameError.Text = @"";
                labelPageTitleError.Text = @"";

                SetTitle(PageDesignerLanguages.PageCreated.Caption);
            }
        }
        else
        {
            if (!ValidFilename(textboxFilename.Text))
            {
                wizard.ActiveStepIndex = 1;
                labelFilenameError.Text = strNotValidFileName;
            }
            else if (textboxFilename.Text.Length == 0)
            {
                wizard.ActiveStepIndex = 1;
                labelFilenameError.Text = strEnterFilename;
            }
            else if (textboxPageTitle.Text.Length == 0)
            {
                wizard.ActiveStepIndex = 2;
                labelPageTitleError.Text = strEnterPageTitle;
            }
        }
        // On a failed validation fTarget may not have been computed yet, so it is filled here
        // before the finish URL is built.
        if (fTarget.NotAssigned())
            getTargetPath();

        // The URL is set whatever the outcome, and the created page opens in design mode.
        wizard.FinishDestinationPageUrl = GenerateLink(fTarget) + @"?DesignMode=true";
    }

    #endregion

    #region Wizard

    /// <summary>
    /// Walks up the Parent chain and returns the nearest RCBusinessPage ancestor, or null if there
    /// is none.
    /// </summary>
    private RCBusinessPage FindPage()
    {
        Control myParent = this;
        while (myParent != null)
        {
            if (myParent is RCBusinessPage) return myParent as RCBusinessPage;
            myParent = myParent.Parent;
        }
        return null;
    }

    /// <summary>
    /// Reads the page template text, inserts the template name as is and the HTML-encoded title,
    /// then writes the result to target; WriteAllText replaces any file already at that path.
    /// </summary>
    private void CreateFile(String target, String templateName, String pageTitle)
    {
        var text = File.ReadAllText(Server.MapPath("~/NPCommon/PageDesigner/PersonalizedPage.aspx.txt"));
        File.WriteAllText(target, text.Replace("#TemplateName#", templateName).Replace("#TemplateTitle#", HttpUtility.HtmlEncode(pageTitle)));
    }

    public void listboxTemplates_SelectedIndexChanged(object sender, EventArgs e)
    {
        string templateName = listboxTemplates.Items[listboxTemplates.SelectedIndex].Value;
        string path = "~/NUserControls/NPCommon/PageDesigner/Templates";

        // The preview iframe loads PreviewTemplate.aspx with the selected template name as its
        // query value.
        previewFrame.Attributes[@"src"] = String.Format("PreviewTemplate.aspx?Template={0}", templateName);

        // The template control is loaded only to read its display name and description.
        var templateControl = LoadControl(path + @"/" + templateName + @".ascx");
        labelTemplateName.Text = (templateControl as TemplateUserControl).GetName();
        labelTemplateDescription.Text = (templateControl as TemplateUserControl).GetDescription();
    }


    /// <summary>
    /// Any exception from ChangeTitle is swallowed so that a step change still completes.
    /// </summary>
    public void wizard_ActiveStepChanged(Object sender, EventArgs e)
    {
        try
        {
            ChangeTitle();
        }
        catch { }
    }

    public void wizardStepSelectTemplate_OnActivate(Object sender, EventArgs e)
    {
    }

    public void wizardStepEnterFilename_OnActivate(Object sender, EventArgs e)
    {
    }

    public void wizardStepEnterPageTitle_OnActivate(Object sender, EventArgs e)
    {
    }

    public void wizardStepEnterFilename_OnDeactivate(object sender, EventArgs e)
    {
        // Runs checks only when moving forward past the filename step (to index 2 or beyond);
        // moving back skips validation.
        if (wizard.ActiveStepIndex > 1)
        {
            if (!ValidFilename(textboxFilename.Text))
            {
                wizard.ActiveStepIndex = 1;
                labelFilenameError.Text = strNotValidFileName;
            }
            else
            {
                // Path mapping can throw on names it cannot form into a path, and that case is
                // reported as an invalid file name.
                try
                {
                    fTarget = getTargetPath();
                    if (textboxFilename.Text.Trim().Length == 0)
                    {
                        wizard.ActiveStepIndex = 1;
                        labelFilenameError.Text = strEnterFilename;
                    }
                    else if (UIObject.PathExists(fTarget))
                    {
                        wizard.ActiveStepIndex = 1;
                        labelFilenameError.Text = strFilenameExists;
                    }
                    else
                    {
                        labelFilenameError.Text = string.Empty;
                    }
                }
                catch (Exception)
                {
                    wizard.ActiveStepIndex = 1;
                    labelFilenameError.Text = strNotValidFileName;
                }
            }
        }
    }

    #endregion
    #region Helper Methods

    /// <summary>
    /// Shows the active step's title; before the wizard has an active step, the heading is left
    /// unchanged.
    /// </summary>
    private void ChangeTitle()
    {
        if (wizard.ActiveStep != null)
        {
            SetTitle(wizard.ActiveStep.Title);
        }
    }

    private void SetTitle(String title)
    {
        // Clearing the placeholder first keeps exactly one heading; InnerText encodes the title
        // text.
        placeholderStepTitle.Controls.Clear();
        HtmlGenericControl c = new HtmlGenericControl(@"h3");
        c.InnerText = title;
        c.Attributes.Add(@"style", "text-align:center");
        placeholderStepTitle.Controls.Add(c);
    }

    /// <summary>
    /// Enumerates lazily and yields a name only for files whose loaded control is a
    /// TemplateUserControl; a missing folder yields nothing.
    /// </summary>
    private IEnumerable GetListOfTemplates()
    {
        String path = "~/NUserControls/NPCommon/PageDesigner/Templates";
        String rootPath = Server.MapPath(path);
        if (Directory.Exists(rootPath))
        {
            String[] files = Directory.GetFiles(rootPath, "*.ascx");
            for (int i = 0; i < files.Length; i++)
            {
                String file = files[i];
                String filename = GetFilenameFromPath(file);
                String fileActualPath = path + "/" + filename;
                Control mycontrol = LoadControl(fileActualPath);

                if (mycontrol is TemplateUserControl)
                    yield return TrimExtension(filename);
            }
        }
    }

    /// <summary>
    /// Normalizes backslashes to slashes and returns the last non-empty segment, so
    /// "C:\site\Templates\Grid.ascx" gives "Grid.ascx".
    /// </summary>
    private String GetFilenameFromPath(String templatePath)
    {
        String standarizedTemplatePath = templatePath.Replace('\\', '/');
        String[] filenameArray = standarizedTemplatePath.Split(new[] { '/' },StringSplitOptions.RemoveEmptyEntries);
        return filenameArray.Last();
    }

    /// <summary>
    /// Removes only the last extension: "Grid.ascx" gives "Grid", "a.b.ascx" gives "a.b", and a
    /// name with no dot is returned unchanged.
    /// </summary>
    private String TrimExtension(String filename)
    {
        if (!filename.Contains('.'))
            return filename;
        int lastStop = filename.LastIndexOf('.');
        return filename.Substring(0, lastStop);
    }

    /// <summary>
    /// Turns an absolute path into an app-relative URL starting at the first "NPCommon", so
    /// "C:\site\NPCommon\PageDesigner\P\S\home.aspx" gives "~/NPCommon/PageDesigner/P/S/home.aspx";
    /// the input must contain "NPCommon", or Substring receives -1 and throws.
    /// </summary>
    private String GenerateLink(String absolutePath)
    {
        absolutePath = absolutePath.Replace('\\', '/');
        String stringToFind = @"NPCommon";
        String resultSubstring = absolutePath.Substring(absolutePath.IndexOf(stringToFind));
        return "~/" + resultSubstring;
    }

    #endregion
}
