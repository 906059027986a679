using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Windows.Forms;
using System.IO;
using System.Linq;

namespace hoverCraft

{
    public partial class genericDialogForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Txtlbl;
        public System.Windows.Forms.TextBox textBox1;
        public System.Windows.Forms.Label Hintlabel;
        public System.Windows.Forms.Label Typelabel;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button CancelButton;
        private SpinDataSet Spin_DataSet;
        private System.Windows.Forms.BindingSource tblMasterProjectsBindingSource;
        private hoverCraft.SpinDataSetTableAdapters.tblMasterProjectsTableAdapter tblMasterProjectsTableAdapter;
        private hoverCraft.SpinDataSetTableAdapters.TableAdapterManager tableAdapterManager;

        public genericDialogForm()
        {
            InitializeComponent();
        }

        void genericDialogForm_Load(object sender, EventArgs e)
        {
            // Both labels take the form's width less 3 pixels so their centred text spans the
            // dialog.
            Typelabel.Width = Hintlabel.Width = this.Width - 3;  // this allows for the resizing of the main form - and now that it has an aligh of top + Right, it will relocate to the right side of the form

            // Fits the form to the buttons. With the designer layout, 123 + 25 + 30 gives a height
            // of 178.
            this.Height = OKbutton.Top + OKbutton.Height + 30;

            // Uses the second connection string in the configuration, because the index is 1.
            System.Configuration.ConnectionStringSettings myConnectionStringSettings1 =
                  System.Configuration.ConfigurationManager.ConnectionStrings[1];
            string myConnectionString = myConnectionStringSettings1.ConnectionString;

            SQLiteConnection conn = new SQLiteConnection(myConnectionString); 
            conn.Open(); 
            string sql = "";
            sql = "select * from [tblMasterProjects]; ";
            SQLiteDataAdapter mydataadapter = new SQLiteDataAdapter(sql, conn);
            try
            {
                // Loads every existing project so the name check in OKbutton_Click can run in
                // memory. If loading fails, an error is shown and the dialog stays open with an
                // empty table.
                mydataadapter.Fill(this.Spin_DataSet.tblMasterProjects);

                tblMasterProjectsBindingSource.DataSource = this.Spin_DataSet.tblMasterProjects;
            }
            catch (Exception ex)
            {
                string mystring = "An error occurred while attempting a Load data operation: " + ex.Message + "\n\nSQL Stmt: " + sql;
                MessageBox.Show(mystring, "DB Error");

            }
            mydataadapter.Dispose();
            conn.Close();
            conn.Dispose();

        }

        void genericDialogForm_Shown(object sender, EventArgs e)
        {
            textBox1.Focus();
        }

        void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the same validation as the button labelled "OK".
            if (e.KeyChar == (char)Keys.Enter)
            {
                OKbutton_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Removes every character Windows disallows in file names. For example, "a:b?" becomes
        /// "ab".
        /// </summary>
        static string SanitizeFileName(string name)
        {
            var invalidChars = Path.GetInvalidFileNameChars();

            return invalidChars.Aggregate(name, (current, c) => current.Replace(c.ToString(), string.Empty));
        }

        /// <summary>
        /// This handler belongs to the button captioned "OK". It accepts the name only if no loaded
        /// project has the same projName.
        /// </summary>
        void OKbutton_Click(object sender, EventArgs e)
        {
            // Sanitising happens before the duplicate check, so the comparison is against the name
            // that will actually be used. The cleaned text is also written back to the box.
            textBox1.Text = SanitizeFileName(textBox1.Text).Trim();
            int found = tblMasterProjectsBindingSource.Find("projName", textBox1.Text);
            // Find returns -1 when no row matches. On a match the dialog stays open so the user
            // can edit the name.
            if (found != -1)
            {
                MessageBox.Show("Project already exists", "Error");
                return;
            }
            else
            {
                DialogResult = DialogResult.OK;
                Close();

            }
        }

        /// <summary>
        /// This handler belongs to the button captioned "Cancel", and it always closes the dialog
        /// with a Cancel result.
        /// </summary>
        void CancelButton_Click(object sender, EventArgs e)
        {

            DialogResult = DialogResult.Cancel;
            Close();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    
    }
}
