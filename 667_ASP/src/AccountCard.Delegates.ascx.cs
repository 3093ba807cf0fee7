/// <summary>
/// Callback carrying the code of a created account.
/// </summary>
public delegate void OnAccountCreatedClickedHandler(string accountCode);

/// <summary>
/// Callback carrying a deleted account's code.
/// </summary>
public delegate void OnAccountDeletedClickedHandler(string accountCode);
