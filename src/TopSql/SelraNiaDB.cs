/*
 * Opens NPoco database sessions from named connection strings and gives entity classes a base,
 * Record<T>, that reaches the database through static calls. GetInstance picks the session: a
 * per-thread instance if set, else the static Factory, else a new default SelraNiaDB. Record<T>
 * forwards each insert, update, delete and query to that session and adds column change tracking.
 * Tracking begins when NPoco loads a row and calls OnLoaded, each setter's MarkColumnModified
 * records a column, and the parameterless Update writes just those columns and then resets the
 * set.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using NPoco;

namespace SelraNia.Shared.Web.Common.Entities.TopSql
{
    /// <summary>
    /// NPoco database bound to the "SelraNia" connection string by default.
    /// </summary>
    public class SelraNiaDB : Database
    {

        /// <summary>
        /// Uses the connection string named SelraNia; GetInstance falls back to this when neither a
        /// thread instance nor a factory is set.
        /// </summary>
        public SelraNiaDB()
            : this("SelraNia")
        {            
        }

        /// <summary>
        /// Opens the named connection string of the application's config file through the
        /// provider factory its providerName names; NPoco picks its dialect from that provider.
        /// </summary>
        public SelraNiaDB(string connectionStringName)
            : base(GetConnectionString(connectionStringName).ConnectionString,
                   NPoco.DatabaseType.Resolve(GetFactory(connectionStringName).GetType().Name, GetConnectionString(connectionStringName).ProviderName),
                   GetFactory(connectionStringName))
        {            
        }

        /// <summary>
        /// Looks the name up in the config file's connectionStrings; an unknown name yields null,
        /// and the constructor then fails with a NullReferenceException when it reads
        /// ConnectionString.
        /// </summary>
        private static ConnectionStringSettings GetConnectionString(string connectionStringName)
        {
            return ConfigurationManager.ConnectionStrings[connectionStringName];
        }

        /// <summary>
        /// Resolves the ADO.NET provider factory registered under the entry's providerName; the
        /// constructor calls this twice, once for the dialect lookup and once for the base class.
        /// </summary>
        private static DbProviderFactory GetFactory(string connectionStringName)
        {
            return DbProviderFactories.GetFactory(GetConnectionString(connectionStringName).ProviderName);
        }

        /// <summary>
        /// Thread-static, so each thread sees its own value; while it is set, GetInstance returns
        /// that same object on this thread instead of consulting Factory.
        /// </summary>
        [ThreadStatic]
        static SelraNiaDB _instance;

        /// <summary>
        /// Shared by all threads and used only when the calling thread has no instance of its own.
        /// </summary>
        public static IFactory Factory { get; set; }
        public static SelraNiaDB GetInstance()
        {
            if (_instance != null)
                return _instance;

            if (Factory != null)
                return Factory.GetInstance();
            else
                return new SelraNiaDB();
        }

        public interface IFactory
        {
            SelraNiaDB GetInstance();
        }

        public class Record<T> : IOnLoaded where T : new()
        {
            /// <summary>
            /// A new SelraNiaDB may be returned on every access when no instance or factory is set.
            /// </summary>
            public static SelraNiaDB repo
            {
                get { return SelraNiaDB.GetInstance(); }
            }
            public object Insert()
            {
                return repo.Insert(this);
            }
            /// <summary>
            /// Writes only the named columns and leaves the tracked set as it is, unlike the
            /// parameterless Update, which clears it.
            /// </summary>
            public int Update(IEnumerable<string> columns)
            {
                return repo.Update(this, columns);
            }
            public static int Update(string sql, params object[] args)
            {
                return repo.Update<T>(sql, args);
            }
            public static int Update(NPoco.Sql sql)
            {
                return repo.Update<T>(sql);
            }
            public int Delete()
            {
                return repo.Delete(this);
            }
            public static int Delete(string sql, params object[] args)
            {
                return repo.Delete<T>(sql, args);
            }
            public static int Delete(NPoco.Sql sql)
            {
                return repo.Delete<T>(sql);
            }
            public static int Delete(object primaryKey)
            {
                return repo.Delete<T>(primaryKey);
            }
            public static bool Exists(object primaryKey)
            {
                return repo.Exists<T>(primaryKey);
            }
            /// <summary>
            /// Looks a row up by a primary key given as a string. A call with a single string and
            /// no further arguments binds to this overload rather than the params one below, so
            /// that string is taken as a key, not as SQL.
            /// </summary>
            public static T SingleOrDefault(string primaryKey)
            {
                return repo.SingleOrDefaultById<T>(primaryKey);
            }
            public static T SingleOrDefault(string sql, params object[] args)
            {
                return repo.SingleOrDefault<T>(sql, args);
            }
            public static T SingleOrDefault(NPoco.Sql sql)
            {
                return repo.SingleOrDefault<T>(sql);
            }
            public static T FirstOrDefault(string sql, params object[] args)
            {
                return repo.FirstOrDefault<T>(sql, args);
            }
            public static T FirstOrDefault(NPoco.Sql sql)
            {
                return repo.FirstOrDefault<T>(sql);
            }
            /// <summary>
            /// Binds the same way as SingleOrDefault, so a lone string is a key value; unlike
            /// SingleOrDefault, it throws when no row matches.
            /// </summary>
            public static T Single(string primaryKey)
            {
                return repo.SingleById<T>(primaryKey);
            }
            public static T Single(string sql, params object[] args)
            {
                return repo.Single<T>(sql, args);
            }
            public static T Single(NPoco.Sql sql)
            {
                return repo.Single<T>(sql);
            }
            public static T First(string sql, params object[] args)
            {
                return repo.First<T>(sql, args);
            }
            public static T First(NPoco.Sql sql)
            {
                return repo.First<T>(sql);
            }
            public static List<T> Fetch(string sql, params object[] args)
            {
                return repo.Fetch<T>(sql, args);
            }
            public static List<T> Fetch(NPoco.Sql sql)
            {
                return repo.Fetch<T>(sql);
            }
            /// <summary>
            /// Pages count from 1: page 3 with 20 items per page returns rows 41 to 60, the same
            /// rows as SkipTake(40, 20).
            /// </summary>
            public static List<T> Fetch(long page, long itemsPerPage, string sql, params object[] args)
            {
                return repo.Fetch<T>(page, itemsPerPage, sql, args);
            }
            public static List<T> Fetch(long page, long itemsPerPage, NPoco.Sql sql)
            {
                return repo.Fetch<T>(page, itemsPerPage, sql);
            }
            public static List<T> SkipTake(long skip, long take, string sql, params object[] args)
            {
                return repo.SkipTake<T>(skip, take, sql, args);
            }
            public static List<T> SkipTake(long skip, long take, NPoco.Sql sql)
            {
                return repo.SkipTake<T>(skip, take, sql);
            }
            /// <summary>
            /// Besides the rows, the Page result holds totals, for which NPoco runs a second count
            /// query.
            /// </summary>
            public static Page<T> Page(long page, long itemsPerPage, string sql, params object[] args)
            {
                return repo.Page<T>(page, itemsPerPage, sql, args);
            }
            public static Page<T> Page(long page, long itemsPerPage, NPoco.Sql sql)
            {
                return repo.Page<T>(page, itemsPerPage, sql);
            }
            /// <summary>
            /// Rows are read from the database as the sequence is enumerated, whereas Fetch returns
            /// a filled list.
            /// </summary>
            public static IEnumerable<T> Query(string sql, params object[] args)
            {
                return repo.Query<T>(sql, args);
            }
            public static IEnumerable<T> Query(NPoco.Sql sql)
            {
                return repo.Query<T>(sql);
            }

            /// <summary>
            /// NPoco calls this after it builds an object from a row; starting an empty set here
            /// means values assigned while loading are not counted as changes.
            /// </summary>
            void IOnLoaded.OnLoaded()
            {
                ModifiedColumns = new Dictionary<string, bool>();
            }

            /// <summary>
            /// Null on objects made with new, which turns MarkColumnModified into a no-op; setting
            /// the same column twice keeps one entry.
            /// </summary>
            Dictionary<string, bool> ModifiedColumns;

            protected void MarkColumnModified(string column_name)
            {
                if (ModifiedColumns != null)
                    ModifiedColumns[column_name] = true;
            }

            /// <summary>
            /// Example: after loading a row and setting SearchName and TStamp, this updates just
            /// those two columns and empties the set, so a second call does not resend them; an
            /// object that was never loaded has no set, and all columns are written.
            /// </summary>
            public int Update()
            {
                if (ModifiedColumns == null)
                    return repo.Update(this);

                int result = repo.Update(this, ModifiedColumns.Keys);
                ModifiedColumns.Clear();
                return result;
            }
        }

    }
}
