/// <summary>
/// Receives the item code of the row whose transactions button was clicked.
/// </summary>
public delegate void OnShowItemTransactionsClickedHandler(string itemCode);
