using System.Data.Common;

namespace Fenvevo.Core.Services.DbController
{
    /// <summary>
    /// The application database: its connection settings and the ADO.NET objects of its provider.
    /// </summary>
    public interface IDbController
    {
        void Close();
        void SetDbSource(string path);
        string GetConnectionString();
        DbProviderFactory GetProviderFactory();
        DbConnection CreateConnection();
        DbCommand CreateCommand();
        DbCommandBuilder CreateCommandBuilder();
        DbDataAdapter CreateDataApdaper();
        DbParameter CreateParameter();
    }
}
