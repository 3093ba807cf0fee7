/*
 * Declares a callback type that receives one DataRow as its sender.
 */
using System.Data;

public delegate void DataTableEventType(DataRow sender);
