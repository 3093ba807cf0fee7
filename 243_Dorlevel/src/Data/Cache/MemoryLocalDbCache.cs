/*
 * Two-tier cache. Values first live in the process-wide HttpRuntime.Cache with a sliding
 * expiration. When the runtime evicts one, the removal callback serializes it with BinaryFormatter
 * into an INFO table in a SQL Server Compact file. Get checks memory first and then the database.
 * A database hit deletes that row, along with every row older than the database lifetime, checks
 * the row's age, and then moves the value back into memory. The constructor deletes and rebuilds
 * the database file, so persisted entries only live as long as one instance.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using System.Web.Caching;

namespace Dorlevel.Data.Cache
{
    /// <summary>
    /// Cache implementation using local sql server compact database 
    /// </summary>
    public sealed class MemoryLocalDbCache
    {
        private string fLocalDbFileName;
        private string fLocalDbPassword;

        /// <summary>
        /// Sliding expiration of items in memory
        /// </summary>
        private TimeSpan fMemoryDuraion;

        /// <summary>
        /// Expiration of items in the local database
        /// </summary>
        private TimeSpan fDbDuration;

        /// <summary>
        /// Builds the connection from the file path and password given to the constructor. Every
        /// method opens its own connection with it.
        /// </summary>
        private string DbConnectionString
        {
            get
            {
                return string.Format("DataSource=\"{0}\"; Password='{1}'",
                    this.fLocalDbFileName, this.fLocalDbPassword);
            }
        }

        /// <summary>
        /// The constructor runs this first, so CreateDatabase always starts from a new, empty file.
        /// </summary>
        private void DropLocalDb()
        {
            if (File.Exists(this.LocalDbFileName))
            {
                File.Delete(this.LocalDbFileName);
            }
        }

        private void CreateDatabase()
        {
            using (SqlCeEngine dictionaryDb = new SqlCeEngine(this.DbConnectionString))
            {
                dictionaryDb.CreateDatabase();
            }
        }


        private static void ExecSQL(SqlCeConnection conn, string sql)
        {
            using (SqlCeCommand cmd = new SqlCeCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Must run after CreateDatabase, on the file that call produced.
        /// </summary>
        private void CreateTableAndIndex()
        {
            using (SqlCeConnection conn = new SqlCeConnection(this.DbConnectionString))
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("CREATE TABLE INFO(");
                SQL.AppendLine("CACHEKEY        NVARCHAR(1024) NOT NULL,");
                SQL.AppendLine("CACHEDATA       IMAGE NOT NULL,");
                SQL.AppendLine("INSERTDATE DATETIME NULL default getdate() )");

                ExecSQL(conn, SQL.ToString());
                // The unique index allows at most one row per key. Get deletes a key's row before
                // putting it back in memory, so that row is gone before a later eviction can
                // insert it again.
                ExecSQL(conn, "CREATE UNIQUE INDEX IDX1 ON INFO(CACHEKEY)");
                // Supports the INSERTDATE range delete that Get runs on each database hit.
                ExecSQL(conn, "CREATE INDEX IDX2 on INFO(INSERTDATE)");
            }
        }

        /// <summary>
        /// Runs as the HttpRuntime.Cache removal callback for each entry added through
        /// AddInternalCache.
        /// </summary>
        private void RemoveCacheItem(string key, object value, CacheItemRemovedReason reason)
        {
            // Removed is the reason given when HttpRuntime.Cache.Remove is called, as Add does
            // when it replaces a key. A replaced value is therefore dropped rather than persisted.
            // Only evictions for other reasons, such as expiry, reach the database.
            if (reason == CacheItemRemovedReason.Removed)
                return; // Cache is being cleared, shouldn't add to DB   

            BinaryFormatter bf = new BinaryFormatter();

            using (MemoryStream ms = new MemoryStream())
            {
                // The value must be serializable by BinaryFormatter, or Serialize throws inside
                // the cache callback.
                bf.Serialize(ms, value);
                ms.Position = 0;

                using (SqlCeConnection conn = new SqlCeConnection(this.DbConnectionString))
                {
                    if (conn.State == ConnectionState.Closed)
                        conn.Open();

                    StringBuilder SQL = new StringBuilder();
                    SQL.Append("INSERT INTO INFO VALUES (");
                    SQL.Append("@CACHEKEY,");
                    SQL.Append("@CACHEDATA,");
                    SQL.Append("@INSERTDATE)");

                    using (SqlCeCommand cmd = new SqlCeCommand(SQL.ToString(), conn))
                    {
                        cmd.Parameters.Add("@CACHEKEY", key);
                        cmd.Parameters.Add("@CACHEDATA", SqlDbType.Image).Value = ms.ToArray();
                        // INSERTDATE records when the value left memory, so its database lifetime
                        // counts from the eviction and not from the first Add.
                        cmd.Parameters.Add("@INSERTDATE", DateTime.Now);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        private void AddInternalCache(string key, object value, CacheItemPriority priority)
        {
            // Cache.Add does not overwrite an existing key, which is why Add removes the old entry
            // first. The absolute expiration is turned off, and the entry expires after
            // fMemoryDuraion without access.
            HttpRuntime.Cache.Add(key, value, null,
                System.Web.Caching.Cache.NoAbsoluteExpiration, fMemoryDuraion, priority,
                new CacheItemRemovedCallback(this.RemoveCacheItem));

        }

        /// <summary>
        /// shortDuration is the sliding lifetime in memory, and longDuration is the lifetime in the
        /// database after eviction. Existing data in the file is destroyed.
        /// </summary>
        public MemoryLocalDbCache(string localDbFileName, string localDbPassword,
            TimeSpan shortDuration, TimeSpan longDuration)
        {
            fLocalDbFileName = localDbFileName;
            fLocalDbPassword = localDbPassword;

            this.fMemoryDuraion = shortDuration;
            this.fDbDuration = longDuration;
            this.DropLocalDb();
            this.CreateDatabase();
            this.CreateTableAndIndex();
        }

        public void Add(string key, object value)
        {
            // Get may restore the key from the database, which deletes its row. The Remove that
            // follows then fires the callback with Removed, so the old value is dropped from both
            // tiers before the new one goes in.
            object o = this.Get(key);
            if (o != null)
                HttpRuntime.Cache.Remove(key);

            lock (this)
            {
                AddInternalCache(key, value, CacheItemPriority.Normal);
            }
        }

        public object Get(string key)
        {
            // The lock lets only one Get or Add run its body at a time on this instance. This
            // covers the database read, delete and re-add sequence.
            lock (this)
            {
                object value = HttpRuntime.Cache.Get(key);

                if (value != null)
                    return value;
                // look for item in db
                else
                {
                    using (SqlCeConnection conn = new SqlCeConnection(this.DbConnectionString))
                    {
                        if (conn.State == ConnectionState.Closed)
                            conn.Open();

                        DataTable dt = new DataTable("INFO");
                        using (SqlCeCommand cmdSelect = new SqlCeCommand("SELECT * FROM INFO WHERE CACHEKEY=@CACHEKEY", conn))
                        {
                            cmdSelect.Parameters.Add("@CACHEKEY", key);
                            using (SqlCeDataAdapter da = new SqlCeDataAdapter(cmdSelect))
                            {
                                da.Fill(dt);
                            }
                        }

                        // No row means the key was never evicted, or its row was already consumed
                        // or purged.
                        if (dt.Rows.Count == 0)
                            // row doesn't exist, return
                            return null;
                        else if (dt.Rows.Count > 0)
                        {
                            // delete expired entries
                            using (SqlCeCommand cmdDelete = new SqlCeCommand("DELETE FROM INFO WHERE (CACHEKEY=@CACHEKEY) OR (INSERTDATE<@INSERTDATE)", conn))
                            {
                                // Sets the purge cutoff. For example, with fDbDuration of 1 hour
                                // and a current time of 12:00, the cutoff is 11:00, so any row
                                // inserted before 11:00 is deleted along with this key's row.
                                cmdDelete.Parameters.Add("@INSERTDATE", DateTime.Now.Subtract(this.fDbDuration));
                                cmdDelete.Parameters.Add("@CACHEKEY", key);
                                cmdDelete.ExecuteNonQuery();
                            }

                            // check if we are still within expiration
                            DateTime dtInsert = Convert.ToDateTime(dt.Rows[0]["INSERTDATE"]);
                            // Checks the copy read before the delete. An expired row is gone from
                            // the table and now also returns null. For example, a row inserted at
                            // 10:30 is rejected at 12:00 when the lifetime is 1 hour.
                            if (dtInsert < DateTime.Now.Subtract(this.fDbDuration))
                                // row is expired, return
                                return null;

                            // deserialize the object
                            BinaryFormatter bf = new BinaryFormatter();
                            // The bytes come from the DataTable filled before the delete, so they
                            // are still available even though the row is gone.
                            using (MemoryStream ms = new MemoryStream(dt.Rows[0]["CACHEDATA"] as byte[]))
                            {
                                object o = bf.Deserialize(ms);
                                // The restored value gets a new sliding window in memory. When it
                                // is evicted again, it is written back with a new INSERTDATE.
                                this.AddInternalCache(key, o, CacheItemPriority.Normal);
                                return o;
                            }
                        }
                        else
                            return null;
                    }
                }
            }
        }

        public string LocalDbFileName
        {
            get { return this.fLocalDbFileName; }
        }
    }
}
