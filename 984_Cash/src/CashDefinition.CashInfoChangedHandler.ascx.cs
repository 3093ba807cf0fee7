/// <summary>
/// Callback signature that passes one string code to handlers, which return nothing.
/// </summary>
public delegate void OnCashInfoChangedHandler(string CashCode);
