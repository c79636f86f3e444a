// Shared machinery of the plug-in stand-ins (not a real component): what the other machines report
// is read from the folder the setting DR_HOST_DATA names, one folder a host holding one XML file a
// plug-in (named after its repository class, as its WriteXml writes it). Discover re-reads a host's
// file; Commit writes the applied rows back to it. A file's Discover rows are the results its discovery
// page left; only the first fill takes them.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace StubSupport
{
    public static class HostData
    {
        private static readonly Dictionary<Type, DataSet> s_shared = new Dictionary<Type, DataSet>();

        /// <summary>The one repository all instances of a plug-in share, filled on first use from every host's file.</summary>
        public static T Shared<T>() where T : DataSet, new()
        {
            lock (s_shared)
            {
                if (!s_shared.TryGetValue(typeof(T), out DataSet rep))
                {
                    rep = new T();
                    string root = Environment.GetEnvironmentVariable("DR_HOST_DATA");
                    if (!string.IsNullOrEmpty(root) && Directory.Exists(root))
                        foreach (string host in Directory.GetDirectories(root).OrderBy(d => d))
                            Load(rep, Path.GetFileName(host), true);
                    rep.AcceptChanges();
                    s_shared[typeof(T)] = rep;
                }
                return (T)rep;
            }
        }

        private static string FileOf(DataSet rep, string host)
        {
            string root = Environment.GetEnvironmentVariable("DR_HOST_DATA") ?? "";
            return Path.Combine(Path.Combine(root, host ?? ""), rep.GetType().Name + ".xml");
        }

        /// <summary>Reads a host's file into the repository; rows already there are not added twice.</summary>
        private static bool Load(DataSet rep, string host, bool first = false)
        {
            string file = FileOf(rep, host);
            if (string.IsNullOrEmpty(host) || !File.Exists(file))
                return false;
            DataSet read = (DataSet)Activator.CreateInstance(rep.GetType());
            read.EnforceConstraints = false;
            read.ReadXml(file);
            bool enforce = rep.EnforceConstraints;
            rep.EnforceConstraints = false;
            foreach (DataTable table in read.Tables)
            {
                DataTable into = rep.Tables[table.TableName];
                if (into == null || (table.TableName == "Discover" && !first) || table.TableName == "Commit")
                    continue;
                foreach (DataRow row in table.Rows)
                    if (!into.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && Same(r, row)))
                        into.ImportRow(row);
            }
            rep.EnforceConstraints = enforce;
            return true;
        }

        private static bool Same(DataRow a, DataRow b)
        {
            foreach (DataColumn c in b.Table.Columns)
                if (a.Table.Columns.Contains(c.ColumnName) && !Equals(a[c.ColumnName], b[c]))
                    return false;
            return true;
        }

        internal static bool Enabled(DataRow row)
        {
            return row.RowState != DataRowState.Deleted
                && (!row.Table.Columns.Contains("Enabled") || row.IsNull("Enabled") || (bool)row["Enabled"]);
        }

        /// <summary>An enabled Discover row not yet answered (no ErrorCode): a request.</summary>
        internal static bool Requested(DataRow row) { return Enabled(row) && row.IsNull("ErrorCode"); }

        private static void Report(DataRow row, int code, string text)
        {
            row["ErrorCode"] = code;
            row["ErrorString"] = text;
            if (row.Table.Columns.Contains("Result"))
                row["Result"] = code;
        }

        /// <summary>Reads one host's file into the repository; false when the host has no file.</summary>
        public static bool ReadHost(DataSet rep, string host) { return Load(rep, host); }

        /// <summary>Re-reads, for each request of the Discover table, that host's file.</summary>
        public static int Discover(DataSet rep)
        {
            foreach (DataRow row in rep.Tables["Discover"].Rows.Cast<DataRow>().Where(Requested).ToList())
            {
                string host = row["IP"] as string;
                if (Load(rep, host))
                    Report(row, 0, "");
                else
                    Report(row, 1, string.Format("no data for host '{0}'", host));
            }
            return 0;
        }

        /// <summary>Applies each enabled row of the Commit table: the rows of TableName that match Filter go to the host's file.</summary>
        public static int Commit(DataSet rep)
        {
            foreach (DataRow row in rep.Tables["Commit"].Rows.Cast<DataRow>().Where(Enabled).ToList())
            {
                string host = row["IP"] as string;
                string file = FileOf(rep, host);
                DataTable table = rep.Tables[row["TableName"] as string ?? ""];
                if (string.IsNullOrEmpty(host) || table == null || !Directory.Exists(Path.GetDirectoryName(file)))
                {
                    Report(row, 1, string.Format("cannot commit '{0}' to host '{1}'", row["TableName"], host));
                    continue;
                }
                DataSet stored = (DataSet)Activator.CreateInstance(rep.GetType());
                stored.EnforceConstraints = false;
                if (File.Exists(file))
                    stored.ReadXml(file);
                foreach (DataRow applied in table.Select(row["Filter"] as string ?? ""))
                    if (!stored.Tables[table.TableName].Rows.Cast<DataRow>().Any(r => Same(r, applied)))
                        stored.Tables[table.TableName].ImportRow(applied);
                stored.WriteXml(file);
                Report(row, 0, "");
            }
            return 0;
        }

        /// <summary>Adds the Discover and Commit tables every plug-in repository has.</summary>
        public static void AddControlTables(DataSet rep)
        {
            DataTable discover = rep.Tables.Add("Discover");
            AddColumns(discover, "IP", "TableName", "Filter", "ErrorString");
            discover.Columns.Add("Enabled", typeof(bool));
            discover.Columns.Add("ErrorCode", typeof(int));
            discover.Columns.Add("Result", typeof(int));
            DataTable commit = rep.Tables.Add("Commit");
            AddColumns(commit, "TableName", "IP", "Filter", "Mode", "Description", "ErrorString");
            commit.Columns.Add("Recursive", typeof(bool));
            commit.Columns.Add("Direction", typeof(int));
            commit.Columns.Add("Enabled", typeof(bool));
            commit.Columns.Add("ErrorCode", typeof(int));
            commit.Columns.Add("Result", typeof(int));
        }

        /// <summary>Relates two tables on the named columns, without constraints.</summary>
        public static void Relate(DataSet rep, string name, string parent, string child, params string[] columns)
        {
            rep.Relations.Add(new DataRelation(name, columns.Select(c => rep.Tables[parent].Columns[c]).ToArray(),
                columns.Select(c => rep.Tables[child].Columns[c]).ToArray(), false));
        }

        public static void AddColumns(DataTable table, params string[] names)
        {
            foreach (string name in names)
                table.Columns.Add(name, typeof(string));
        }
    }

    /// <summary>A typed table: Select and GetErrors hand out arrays of TRow.</summary>
    public class TypedTable<TRow> : DataTable where TRow : DataRow
    {
        public TypedTable(string name, params string[] stringColumns) : base(name)
        {
            HostData.AddColumns(this, stringColumns);
        }

        public TypedTable<TRow> With(string name, Type type)
        {
            Columns.Add(name, type);
            return this;
        }

        public int Count { get { return Rows.Count; } }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        protected override Type GetRowType() { return typeof(TRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }

        protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
    }

    /// <summary>A typed row: its properties read and write the column of the same name.</summary>
    public class TypedRow : DataRow
    {
        protected internal TypedRow(DataRowBuilder builder) : base(builder) { }

        protected T Get<T>([CallerMemberName] string column = null)
        {
            if (IsNull(column))
                throw new StrongTypingException(string.Format("The value for column '{0}' in table '{1}' is DBNull.", column, Table.TableName), null);
            return (T)this[column];
        }

        /// <summary>A string column, null where it holds DBNull.</summary>
        protected string Text([CallerMemberName] string column = null) { return IsNull(column) ? null : (string)this[column]; }

        protected void Set(string column, object value) { this[column] = value ?? DBNull.Value; }

        /// <summary>Sets the column named like the calling property.</summary>
        protected void Put(object value, [CallerMemberName] string column = null) { Set(column, value); }
    }
}

namespace StubSupport
{
    using CCCommonInterfaces;

    /// <summary>A plug-in proxy over the one shared repository of its type.</summary>
    public class HostDataProxy<TRep> : CPlugin where TRep : DataSet, new()
    {
        public HostDataProxy() : base(typeof(TRep).Name) { }

        public override int GetDataRW(ref DataSet ds)
        {
            ds = HostData.Shared<TRep>();
            return 0;
        }

        public override int Discover() { return HostData.Discover(HostData.Shared<TRep>()); }

        public override int Commit() { return HostData.Commit(HostData.Shared<TRep>()); }
    }
}
