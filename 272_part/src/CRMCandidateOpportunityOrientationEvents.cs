using Dorlevel.DAL.Core.CRM;

/// <summary>
/// The same string delegate serves both as the "owner updated" flag, parsed as a bool, and as the
/// owner code.
/// </summary>
public delegate string LeadOppOwnerEvent();
public delegate ActivityMadeTo SalesActivityMadeToTypeEvent();
