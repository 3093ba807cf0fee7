/*
 * Holds assembly-qualified type and assembly names as compile-time constants. Attributes elsewhere
 * can then name designer and editor types as strings without referencing the design assembly.
 * Every entry carries the same version, culture and public key token.
 */
using System;

internal class AssemblyRef 
{
    private const string AssemblyVersionString = "Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    /// <summary>
    /// These two are assembly names only. The entries below put a full type name in front of the
    /// assembly name, and both halves must match the design assembly for the type to be found.
    /// </summary>
    public const string Design = "Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    public const string DesignDLL = "Infragistics35.WebUI.WebDataInput.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
    public const string Designer = "Infragistics.WebUI.WebDataInput.Design.WebTextEditDesigner, Infragistics35.WebUI.WebDataInput.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string ImageButtonDesigner = "Infragistics.WebUI.WebDataInput.Design.WebImageButtonDesigner, Infragistics35.WebUI.WebDataInput.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    public const string StyleEditor     = "Infragistics.WebUI.Design.StyleEditor, Infragistics35.WebUI.Design.v8.3, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string MaskEditor = "Infragistics.WebUI.WebDataInput.MaskUITypeEditor, Infragistics35.WebUI.WebDataInput.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
	public const string DateFormatEditor = "Infragistics.WebUI.WebDataInput.DateFormatUITypeEditor, Infragistics35.WebUI.WebDataInput.v8.3.Design, Version=8.3.20083.2138, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    /// <summary>
    /// Base name used to look up localized strings, without any assembly part.
    /// </summary>
    public const string BaseResourceName = "Infragistics.WebUI.WebDataInput.Strings";
}
