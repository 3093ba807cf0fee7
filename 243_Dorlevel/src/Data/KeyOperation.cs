namespace Dorlevel.Data
{
    /// <summary>
    /// Operation that a user's keyboard shortcut starts. Default stands for no operation and is the
    /// zero value. The shortcut screens send the member name to the server and read it back with
    /// Enum.Parse, so the names are part of that exchange.
    /// </summary>
    public enum KeyOperation
    {
        Default = 0,
        // Record navigation
        KeyForInsert,
        KeyForDelete,
        KeyForPost,
        KeyForPrior,
        KeyForNext,
        KeyForFirst,
        KeyForLast,
        KeyForCurrent,
        // DPart moves and the page map
        KeyForPreviousDPart,
        KeyForNextDPart,
        KeyForSingleMapItem,
        KeyForAllMapItem,
        // General actions
        KeyForChangeEntity,
        KeyForCodeComplete,
        KeyForOpenCloseMenu,
        KeyForOpenLookup,
        KeyForRCHelp,
        KeyForTabSwitchNext,
        KeyForTabSwitchPrior,
        // Value list of a distinct-values field
        KeyForGetValues
    }
}
