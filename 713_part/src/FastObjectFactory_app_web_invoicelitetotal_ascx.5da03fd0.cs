/// <summary>
/// Declares a callback type that maps a string key to a string result.
/// </summary>
public delegate string OnGettingClientIDHandler(string key);
/// <summary>
/// Callback type that takes no arguments and returns a DateTime.
/// </summary>
public delegate System.DateTime OnGettingInvoiceDateHandler();
