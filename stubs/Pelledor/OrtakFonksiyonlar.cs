// Stand-in for OrtakFonksiyonlar of Pelledor.B2BValmefen, a customer's B2B helper library that no registry serves:
// only the member this project calls (QuatazaB2BProgressPaymentReport), written from its caller. It runs the given
// SQL on the database named by the "B2BValmefen" connection string of the site's configuration.
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Pelledor.B2BValmefen
{
    public class OrtakFonksiyonlar
    {
        /// <summary>Runs sql and hands back all of its result sets; throws when no connection string is set.</summary>
        public void GetResult(out DataSet ds, string sql)
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["B2BValmefen"];
            if (setting == null)
                throw new ConfigurationErrorsException("The B2BValmefen connection string is not set.");
            ds = new DataSet();
            using (SqlConnection connection = new SqlConnection(setting.ConnectionString))
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
                adapter.Fill(ds);
        }
    }
}
