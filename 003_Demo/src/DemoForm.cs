/*
 * Shows a small window whose button reads the Id and Name of every row in the Fruits table, using
 * the connection string named Demo from the application configuration. The click handler runs the
 * query on a pool thread and puts either the rows, one per line, or the error message into the
 * rich text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace Demo
{
    public class DemoForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        public DemoForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AsyncSQL = new System.Windows.Forms.Button();
            this.TBox = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // AsyncSQL
            // 
            this.AsyncSQL.Location = new System.Drawing.Point(12, 12);
            this.AsyncSQL.Name = "AsyncSQL";
            this.AsyncSQL.Size = new System.Drawing.Size(159, 23);
            this.AsyncSQL.TabIndex = 0;
            this.AsyncSQL.Text = "AsyncSQL";
            this.AsyncSQL.UseVisualStyleBackColor = true;
            this.AsyncSQL.Click += new System.EventHandler(this.AsyncSQL_Click);
            // 
            // TBox
            // 
            this.TBox.Location = new System.Drawing.Point(12, 41);
            this.TBox.Name = "TBox";
            this.TBox.Size = new System.Drawing.Size(159, 286);
            this.TBox.TabIndex = 1;
            this.TBox.Text = "";
            // 
            // DemoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 339);
            this.Controls.Add(this.TBox);
            this.Controls.Add(this.AsyncSQL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DemoForm";
            this.Text = "Demo";
            this.ResumeLayout(false);

        }

        #endregion
        private async void AsyncSQL_Click(object sender, EventArgs e)
        {
            // The query runs off the UI thread; the await comes back to it to write TBox.
            try
            {
                TBox.Text = await System.Threading.Tasks.Task.Run(() => ReadFruits());
            }
            catch (Exception ex)
            {
                // Any failure on the worker, such as a missing Demo connection string or a query
                // error, is rethrown at the await and handled here, so the box shows its message
                // instead of the rows.
                TBox.Text = ex.Message;
            }
        }

        private static string ReadFruits()
        {
            string connectionString = System.Configuration.ConfigurationManager.ConnectionStrings["Demo"].ConnectionString;
            SqlConnection connection = new SqlConnection(connectionString);
            DotNetFrameworkExtendClass.SqlConnectionX.OpenDb(connection, 5);
            try
            {
                System.Text.StringBuilder lines = new System.Text.StringBuilder();
                // The reader is disposed before the finally block closes the connection.
                using (SqlDataReader reader = new SqlCommand("SELECT Id, Name FROM Fruits", connection).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row becomes one line; for example, Id 3 and Name Pear give "3
                        // Pear".
                        lines.AppendLine(reader["Id"] + " " + reader["Name"]);
                    }
                }
                return lines.ToString();
            }
            finally
            {
                // This runs whether the read succeeds or throws.
                DotNetFrameworkExtendClass.SqlConnectionX.CloseDb(connection);
            }
        }
		
        private Button AsyncSQL;
        
        private RichTextBox TBox;
    }
}
