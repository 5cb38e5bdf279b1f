// Stands in for SQL Server's script tools (sqlcmd): runs .sql files, batch by batch ("GO" lines),
// through the stand-in. Usage: SqlServerStandIn.exe "<connection string>" schema.sql seed.sql
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public static class ScriptRunner
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn.exe \"<connection string>\" file1.sql [file2.sql ...]");
                return 2;
            }
            try
            {
                for (int i = 1; i < args.Length; i++)
                {
                    RunFile(args[0], args[i]);
                    Console.WriteLine("loaded " + args[i]);
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>Runs each batch of the file; the identifiers of CREATE TABLE / VIEW are kept for the result column case.</summary>
        public static void RunFile(string connectionString, string path)
        {
            // Only a line holding GO alone splits batches; sqlcmd also takes a repeat count such
            // as GO 5, which here stays inside the batch text.
            string[] batches = Regex.Split(File.ReadAllText(path, Encoding.UTF8), @"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            using (SqlStandInConnection conn = new SqlStandInConnection(connectionString))
            {
                conn.Open();
                Raw(conn, "create schema if not exists dbo; create schema if not exists sqlserver_standin; "
                    + "create table if not exists sqlserver_standin.names(lname text primary key, name text not null); "
                    + "create extension if not exists citext with schema public");
                conn.Inner.ReloadTypes();   // Npgsql learns the citext type of this database
                for (int b = 0; b < batches.Length; b++)
                {
                    string sql = batches[b];
                    if (Regex.Replace(sql, @"--[^\n]*", "").Trim() == "") continue;
                    try
                    {
                        using (SqlStandInCommand cmd = new SqlStandInCommand { Connection = conn, CommandText = sql, CommandTimeout = 0 })
                            cmd.ExecuteNonQuery();
                        if (Regex.IsMatch(sql, @"^\s*(--[^\n]*\n\s*)*create\s+(table|view)\b", RegexOptions.IgnoreCase))
                            foreach (KeyValuePair<string, int> n in TSqlRewriter.Names(sql))
                                if (n.Key != TSqlRewriter.Fold(n.Key))
                                    using (NpgsqlCommand c = new NpgsqlCommand("insert into sqlserver_standin.names values (@l, @n) on conflict do nothing", conn.Inner))
                                    {
                                        c.Parameters.AddWithValue("l", TSqlRewriter.Fold(n.Key));
                                        c.Parameters.AddWithValue("n", n.Key);
                                        c.ExecuteNonQuery();
                                    }
                    }
                    catch (Exception ex)
                    {
                        // The first failing batch ends the whole run, later files included,
                        // whereas sqlcmd by default reports the error and goes on with the next
                        // batch.
                        throw new Exception(Path.GetFileName(path) + ", batch " + (b + 1) + ": " + ex.Message + Environment.NewLine + sql.Trim(), ex);
                    }
                }
            }
            SqlStandInConnection.ForgetSchemaNames();
        }

        static void Raw(SqlStandInConnection conn, string sql)
        {
            using (NpgsqlCommand c = new NpgsqlCommand(sql, conn.Inner)) c.ExecuteNonQuery();
        }
    }
}
