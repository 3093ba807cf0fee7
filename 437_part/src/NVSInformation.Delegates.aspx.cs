/*
 * Delegate types for two void node callbacks and three lookups returning a string array or
 * name-value collections.
 */
using System.Collections.Specialized;

public delegate void D_DeleteCompanyXNode();

public delegate void D_UpdateCompanyXNode(string NewCompanyXName);

public delegate NameValueCollection GetBranches(string dbName, int entityId);

public delegate string[] GetDbNames();

public delegate NameValueCollection GetEntitiesSegments(string dbName);
