/// <summary>
/// Declares two callback signatures, each taking an item code string and returning nothing.
/// </summary>
public delegate void OnItemCreatedClickedHandler(string itemCode);

public delegate void OnItemDeletedClickedHandler(string itemCode);
