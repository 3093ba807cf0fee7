/// <summary>
/// Defines a handler signature that takes one logon detail and returns nothing.
/// </summary>
public delegate void LoginOkEventHandler(Dorlevel.Database.LogonDetail logonDetail);
