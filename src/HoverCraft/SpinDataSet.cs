using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace hoverCraft
{
    /// <summary>
    /// The program's data set: the two tables of HS_DB.sql with the same columns, in the same order.
    /// </summary>
    [DesignerCategory("code")]
    public partial class SpinDataSet : DataSet
    {
        public SpinDataSet()
        {
            DataSetName = "SpinDataSet";
            tblMasterProjects = new DataTable("tblMasterProjects");
            AddColumns(tblMasterProjects, "ID", typeof(long), "tst_id", typeof(long), "projName", typeof(string),
                "master_image", typeof(byte[]), "master_image_left", typeof(long), "master_image_top", typeof(long),
                "prj_master1", typeof(bool), "prj_master2", typeof(bool), "prj_showhint", typeof(string),
                "prj_showpic", typeof(bool), "prj_hintswitch", typeof(bool), "DefaultScb", typeof(long),
                "masterhorizpixlstart", typeof(long), "masterhorizpixlend", typeof(long), "hasbackgroundimage", typeof(bool),
                "scenedelaytimeinms", typeof(long), "controlsHTML", typeof(string), "controlsJS", typeof(string),
                "options", typeof(bool), "notUsed1", typeof(bool), "enableVideo", typeof(bool), "PROJECT_FOLDER", typeof(string));
            tblHotSpots = new DataTable("tblHotSpots");
            AddColumns(tblHotSpots, "ID", typeof(long), "hs_spin_id", typeof(long), "hs_left", typeof(long), "hs_top", typeof(long),
                "hs_width", typeof(long), "hs_height", typeof(long), "hs_details", typeof(string), "hs_boxcolor", typeof(long),
                "hs_btop", typeof(long), "hs_bleft", typeof(long), "hs_bheight", typeof(long), "hs_bwidth", typeof(long),
                "hs_boxcenter", typeof(bool), "hs_boxhover", typeof(bool), "hs_boxfixed", typeof(bool),
                "hs_boxcenterscreen", typeof(bool), "hs_boxscreenright", typeof(bool), "hs_hint", typeof(string));
            Tables.Add(tblMasterProjects);
            Tables.Add(tblHotSpots);
        }

        /// <summary>
        /// The Designer sets the name from the hidden string table, which gives no text here; an
        /// empty name (which DataSet refuses) keeps the set's own name.
        /// </summary>
        public new string DataSetName
        {
            get { return base.DataSetName; }
            set { if (!string.IsNullOrEmpty(value)) base.DataSetName = value; }
        }

        public DataTable tblMasterProjects { get; private set; }

        public DataTable tblHotSpots { get; private set; }

        // The arguments alternate column name and column type.
        private static void AddColumns(DataTable table, params object[] nameAndType)
        {
            for (int i = 0; i < nameAndType.Length; i += 2)
            {
                table.Columns.Add((string)nameAndType[i], (Type)nameAndType[i + 1]);
            }
        }
    }
}

namespace hoverCraft.SpinDataSetTableAdapters
{
    /// <summary>
    /// Writes single rows of one table to the program's SQLite database. The connection starts from
    /// the connection string at index 1, as every other reader of the database uses it.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class SpinTableAdapter : Component
    {
        private SQLiteConnection connection;

        protected abstract string TableName { get; }

        public bool ClearBeforeFill { get; set; }

        public SQLiteConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = new SQLiteConnection(ConfigurationManager.ConnectionStrings[1].ConnectionString);
                }
                return connection;
            }
            set { connection = value; }
        }

        /// <summary>
        /// Inserts an added row (leaving out the key and unset columns, which take the schema's
        /// defaults, and then reading the new key into ID), updates a changed one, deletes a deleted
        /// one. The row then counts as unchanged. Returns the number of rows written.
        /// </summary>
        public int Update(DataRow row)
        {
            if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified && row.RowState != DataRowState.Deleted)
            {
                return 0;
            }
            bool opened = Connection.State != ConnectionState.Open;
            if (opened) Connection.Open();
            try
            {
                using (SQLiteCommand cmd = Connection.CreateCommand())
                {
                    DataColumn[] columns = row.Table.Columns.Cast<DataColumn>()
                        .Where(c => !string.Equals(c.ColumnName, "ID", StringComparison.OrdinalIgnoreCase)).ToArray();
                    if (row.RowState == DataRowState.Added)
                    {
                        columns = columns.Where(c => row[c] != DBNull.Value).ToArray();
                        cmd.CommandText = columns.Length == 0
                            ? "INSERT INTO [" + TableName + "] DEFAULT VALUES"
                            : "INSERT INTO [" + TableName + "] (" + string.Join(", ", columns.Select(c => "[" + c.ColumnName + "]"))
                                + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
                    }
                    else if (row.RowState == DataRowState.Modified)
                    {
                        cmd.CommandText = "UPDATE [" + TableName + "] SET " + string.Join(", ", columns.Select((c, i) => "[" + c.ColumnName + "] = @p" + i))
                            + " WHERE ID = @id";
                        cmd.Parameters.AddWithValue("@id", row["ID"]);
                    }
                    else
                    {
                        columns = new DataColumn[0];
                        cmd.CommandText = "DELETE FROM [" + TableName + "] WHERE ID = @id";
                        cmd.Parameters.AddWithValue("@id", row["ID", DataRowVersion.Original]);
                    }
                    for (int i = 0; i < columns.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, row[columns[i]]);
                    }
                    bool inserted = row.RowState == DataRowState.Added;
                    int written = cmd.ExecuteNonQuery();
                    if (inserted)
                    {
                        row["ID"] = Connection.LastInsertRowId;
                    }
                    row.AcceptChanges();
                    return written;
                }
            }
            finally
            {
                if (opened) Connection.Close();
            }
        }
    }

    public class tblMasterProjectsTableAdapter : SpinTableAdapter
    {
        protected override string TableName { get { return "tblMasterProjects"; } }
    }

    public class tblHotSpotsTableAdapter : SpinTableAdapter
    {
        protected override string TableName { get { return "tblHotSpots"; } }
    }

    /// <summary>Holds the adapters and the options the Designers set.</summary>
    [DesignerCategory("code")]
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
            UpdateInsertDelete = 1
        }

        public bool BackupDataSetBeforeUpdate { get; set; }

        public UpdateOrderOption UpdateOrder { get; set; }

        public tblMasterProjectsTableAdapter tblMasterProjectsTableAdapter { get; set; }

        public tblHotSpotsTableAdapter tblHotSpotsTableAdapter { get; set; }
    }
}
