/*
 * Looks up one record by ID in an SQLite database. Each role adapter passes its own SELECT to the
 * shared Fill, which binds the ID to @id and returns the matching rows in a new DataTable.
 */
using System.Data;
using System.Web.Configuration;
using Mono.Data.Sqlite;

namespace DataSetTableAdapters {
    /// <summary>Fills a DataTable from a SELECT that takes the ID as @id.</summary>
    public class TableAdapter {
        protected DataTable Fill(string sql, string id)
        {
            // The connection string is read from the "ConnectionString" entry in web configuration
            // on every call.
            SqliteDataAdapter adapter = new SqliteDataAdapter(sql, WebConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString);
            // The ID is bound as a parameter rather than joined into the SQL text, so typed input
            // is matched as a value.
            adapter.SelectCommand.Parameters.AddWithValue("@id", id);
            DataTable table = new DataTable();
            adapter.Fill(table);
            return table;
        }
    }

    /// <summary>Reads admins by ID.</summary>
    public class AdminTableAdapter : TableAdapter {
        public DataTable GetDataByID(string id)
        {
            return Fill("SELECT * FROM Admin WHERE A_id = @id", id);
        }
    }

    /// <summary>Reads teachers by ID.</summary>
    public class TeacherTableAdapter : TableAdapter {
        public DataTable GetDatabyTeid(string id)
        {
            return Fill("SELECT * FROM Teacher WHERE Te_id = @id", id);
        }
    }

    /// <summary>Reads students by ID.</summary>
    public class StudentTableAdapter : TableAdapter {
        public DataTable GetDataByID(string id)
        {
            return Fill("SELECT * FROM Student WHERE S_id = @id", id);
        }
    }
}
