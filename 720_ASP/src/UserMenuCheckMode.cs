/// <summary>
/// Zero, the default value of the enum, is SelectAll.
/// </summary>
public enum UserMenuCheckMode {
    SelectAll = 0,
    SelectNone = 1,
}
