namespace hoverCraft
{
    partial class genericDialogForm
    {

        #region Windows Form Designer generated code
        /// <summary>
        /// Used for Windows Form Designer support - do not modify the contents of this 
        /// method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Txtlbl = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Hintlabel = new System.Windows.Forms.Label();
            this.Typelabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.Spin_DataSet = new SpinDataSet();
            this.tblMasterProjectsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblMasterProjectsTableAdapter = new hoverCraft.SpinDataSetTableAdapters.tblMasterProjectsTableAdapter();
            this.tableAdapterManager = new hoverCraft.SpinDataSetTableAdapters.TableAdapterManager();
            ((System.ComponentModel.ISupportInitialize)(this.Spin_DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMasterProjectsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Txtlbl
            // 
            this.Txtlbl.AutoSize = true;
            this.Txtlbl.Location = new System.Drawing.Point(15, 59);
            this.Txtlbl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Txtlbl.Name = "Txtlbl";
            this.Txtlbl.Size = new System.Drawing.Size(93, 17);
            this.Txtlbl.TabIndex = 14;
            this.Txtlbl.Text = "Project Name";
            this.Txtlbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(107, 56);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(176, 23);
            this.textBox1.TabIndex = 13;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // Hintlabel
            // 
            this.Hintlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Hintlabel.Location = new System.Drawing.Point(3, 0);
            this.Hintlabel.Name = "Hintlabel";
            this.Hintlabel.Size = new System.Drawing.Size(295, 31);
            this.Hintlabel.TabIndex = 15;
            this.Hintlabel.Text = "Hintlabel";
            this.Hintlabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // Typelabel
            // 
            this.Typelabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Typelabel.Location = new System.Drawing.Point(3, 88);
            this.Typelabel.Name = "Typelabel";
            this.Typelabel.Size = new System.Drawing.Size(295, 20);
            this.Typelabel.TabIndex = 16;
            this.Typelabel.Text = "Typelabel";
            this.Typelabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // OKbutton
            // 
            this.OKbutton.Location = new System.Drawing.Point(68, 123);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(67, 25);
            this.OKbutton.TabIndex = 18;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(164, 123);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 25);
            this.CancelButton.TabIndex = 17;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Spin_DataSet
            // 
            this.Spin_DataSet.DataSetName = "SpinDataSet";
            this.Spin_DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblMasterProjectsBindingSource
            // 
            this.tblMasterProjectsBindingSource.DataMember = "tblMasterProjects";
            this.tblMasterProjectsBindingSource.DataSource = this.Spin_DataSet;
            // 
            // tblMasterProjectsTableAdapter
            // 
            this.tblMasterProjectsTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.tblHotSpotsTableAdapter = null;
            this.tableAdapterManager.tblMasterProjectsTableAdapter = this.tblMasterProjectsTableAdapter;
            this.tableAdapterManager.UpdateOrder = hoverCraft.SpinDataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // genericDialogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(299, 158);
            this.ControlBox = false;
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.Typelabel);
            this.Controls.Add(this.Hintlabel);
            this.Controls.Add(this.Txtlbl);
            this.Controls.Add(this.textBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "genericDialogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.genericDialogForm_Load);
            this.Shown += new System.EventHandler(this.genericDialogForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Spin_DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMasterProjectsBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
