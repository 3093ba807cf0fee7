namespace Dorlevel.Configuration.Install
{
    /// <summary>
    /// The desktop programs whose install keys DorlevelRegistry reads.
    /// </summary>
    public enum DorlevelProgramTypes
    {
        Core,
        CorePackage,
        HR,
        Inventory,
        NetFile
    }
}
