namespace Dorlevel.WEB.UI.Common
{
    /// <summary>
    /// Picture set of an RCImgButton: the member name is the base name of its image files under
    /// NButtons (OK.gif, OK_Prs.bmp, ...). Custom takes the pictures from the Custom*URL properties.
    /// </summary>
    public enum RCImgButtonType
    {
        OK,
        Cancel,
        Save,
        Close,
        Delete,
        Edit,
        CoreNew,
        BtnEkle,
        Filter,
        Apply,
        Approve,
        Finish,
        Reset,
        Paste,
        PopBack,
        Email,
        Excel24,
        Text,
        Standart,
        i_restore,
        Custom
    }
}
