// Stand-in for Microsoft.ReportingServices.DataProcessing, the contracts of a Reporting Services data
// processing extension (not served by any registry here): only the members that this project's
// extension (1007_Dorlevel, Dorlevel.ReportingService.DataExtension) implements, written from it.
// The report server, which loads such an extension and calls these members, is not part of this
// project.
using System;
using System.Collections;

namespace Microsoft.ReportingServices.DataProcessing
{
    public interface IExtension
    {
        string LocalizedName { get; }
        bool IntegratedSecurity { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        string Impersonate { get; set; }
    }

    public interface IDbConnection : IDisposable
    {
        string ConnectionString { get; set; }
        int ConnectionTimeout { get; }
        IDbTransaction BeginTransaction();
        void Open();
        void Close();
        IDbCommand CreateCommand();
    }

    /// <summary>A connection of an extension; SetConfiguration hands it the extension's settings.</summary>
    public interface IDbConnectionExtension : IDbConnection, IExtension
    {
        void SetConfiguration(string configuration);
    }

    public interface IDbTransaction : IDisposable
    {
        IDbConnection Connection { get; }
        void Commit();
        void Rollback();
    }

    public enum CommandType { Text }

    /// <summary>How ExecuteReader is asked to read; the project's command ignores it.</summary>
    public enum CommandBehavior { }

    public interface IDbCommand : IDisposable
    {
        string CommandText { get; set; }
        int CommandTimeout { get; set; }
        CommandType CommandType { get; set; }
        IDataParameterCollection Parameters { get; }
        IDbTransaction Transaction { get; set; }
        void Cancel();
        IDataParameter CreateParameter();
        IDataReader ExecuteReader(CommandBehavior behavior);
    }

    /// <summary>Lets the caller ask a command which parameters its query takes.</summary>
    public interface IDbCommandAnalysis
    {
        IDataParameterCollection GetParameters();
    }

    public interface IDataParameter
    {
        string ParameterName { get; set; }
        object Value { get; set; }
    }

    public interface IDataParameterCollection : IEnumerable
    {
        int Add(IDataParameter parameter);
    }

    /// <summary>Forward-only rows: Read moves to the next row, GetValue reads a column of it.</summary>
    public interface IDataReader : IDisposable
    {
        bool Read();
        int FieldCount { get; }
        string GetName(int fieldIndex);
        Type GetFieldType(int fieldIndex);
        object GetValue(int fieldIndex);
        int GetOrdinal(string fieldName);
    }
}
