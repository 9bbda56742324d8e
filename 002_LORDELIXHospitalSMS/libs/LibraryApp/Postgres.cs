using System;
using System.Data;
using System.IO;
using Npgsql;

namespace LibraryApp
{
    /// <summary>
    /// The program's database. Its connection string is kept in CauHinhCSDL.txt beside the program;
    /// without that file it is PostgreSQL on this machine, with the role and database of the README.
    /// Values go in as parameters @p0, @p1, … in the order given.
    /// </summary>
    public static class Postgres
    {
        static readonly string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CauHinhCSDL.txt");

        public static string ConnectionString { get; private set; } = File.Exists(strFile)
            ? File.ReadAllText(strFile).Trim() : "Host=localhost;Database=lordelix_sms;Username=lordelix;Password=lordelix";

        public static DateTime DATESYS => (DateTime)ExecuteScalar("SELECT current_date");

        static T Run<T>(string strSQL, object[] p, Func<NpgsqlCommand, T> f)
        {
            using (var cn = new NpgsqlConnection(ConnectionString))
            using (var cmd = new NpgsqlCommand(strSQL, cn))
            {
                for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("p" + i, p[i] ?? DBNull.Value);
                cn.Open();
                return f(cmd);
            }
        }

        public static int ExecuteSQL(string strSQL, params object[] p) => Run(strSQL, p, cmd => cmd.ExecuteNonQuery());

        public static object ExecuteScalar(string strSQL, params object[] p) => Run(strSQL, p, cmd => cmd.ExecuteScalar());

        public static DataTable GetTable(string strSQL, params object[] p) => Run(strSQL, p, cmd =>
        {
            var dt = new DataTable();
            new NpgsqlDataAdapter(cmd).Fill(dt);
            return dt;
        });

        /// <summary>Writes the rows added, changed or deleted in dt back to the table that strSQL reads, all or none.</summary>
        public static void Save(DataTable dt, string strSQL)
        {
            using (var cn = new NpgsqlConnection(ConnectionString))
            {
                cn.Open();
                using (var tr = cn.BeginTransaction())
                using (var da = new NpgsqlDataAdapter(strSQL, cn) { AcceptChangesDuringUpdate = false })
                using (new NpgsqlCommandBuilder(da))
                {
                    da.Update(dt);
                    tr.Commit();
                }
            }
        }

        /// <summary>Writes one line of the user-operations log.</summary>
        public static void GhiNhatKy(string strTaiKhoan, string strMayTinh, string strNoiDung)
        {
            ExecuteSQL("INSERT INTO current.nhatkythaotac (taikhoan, maytinh, noidung) VALUES (@p0, @p1, @p2)", strTaiKhoan, strMayTinh, strNoiDung);
        }

        /// <summary>Keeps new connection settings, only once they have been seen to connect.</summary>
        public static void SaveConnection(string strConnection)
        {
            using (var cn = new NpgsqlConnection(strConnection)) cn.Open();
            File.WriteAllText(strFile, strConnection);
            ConnectionString = strConnection;
        }
    }
}
