/// <summary>
/// Handler signature taking one CustomerCode string and returning nothing.
/// </summary>
public delegate void CustomerCodeChanged(string CustomerCode);
