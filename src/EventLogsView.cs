/*
 * Shows event-log rows from a DataTable in a grid and mirrors the chosen row into the detail
 * labels and the description box. setDataForGUI binds the table and hides some columns by
 * position. A row click, the Up/Down keys and the Up/Down buttons each select a row and then call
 * populateScreenControlsFromTable, which reads that row's cells by column name. The Details button
 * swaps the description text for the row's RawXml cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TalvaVik
{
    /// <summary>
    /// Defines EventLogs GUI.
    /// </summary>
    public partial class EventLogsView : UserControl
    {
        /// <summary>
        /// InitializeComponent must run before the grid settings below, because it is what creates
        /// dataGridView1.
        /// </summary>
        public EventLogsView()
        {
            this.InitializeComponent();
            // New rows should not be added by the user
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.AllowUserToResizeRows = false;
        }

        /// <summary>
        /// Binding through a BindingSource makes the grid build its columns from dt, so the table's
        /// column order decides which columns the indexes below hide.
        /// </summary>
        public void setDataForGUI(DataTable dt)
        {
            try
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = dt;
                this.dataGridView1.DataSource = bs;

                // Columns[15] needs at least 16 columns. With 10 columns that index throws before
                // any column is hidden, so every column stays visible and the stack trace appears
                // in a message box.
                DataGridViewColumn colNum1 = dataGridView1.Columns[0];
                DataGridViewColumn colNum2 = dataGridView1.Columns[1];
                DataGridViewColumn colNum3 = dataGridView1.Columns[4];
                DataGridViewColumn colNum4 = dataGridView1.Columns[7];
                DataGridViewColumn colNum5 = dataGridView1.Columns[8];
                DataGridViewColumn colNum7 = dataGridView1.Columns[15];

                colNum1.Visible = false;
                colNum2.Visible = false;
                colNum3.Visible = false;
                colNum4.Visible = false;
                colNum5.Visible = false;
                colNum7.Visible = false;
            }
            catch (System.Exception e1)
            {
                MessageBox.Show(e1.StackTrace);
            }
        }

        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on the column header report a RowIndex of -1, and those clicks are ignored.
            int rowindex = e.RowIndex;
            if (rowindex < 0)
            {
                return;
            }
            dataGridView1.Rows[rowindex].Selected = true;
            populateScreenControlsFromTable(rowindex);
        }

        private void populateScreenControlsFromTable(int rowIndex)
        {
            // Every listed column name must exist in the bound table, or the cell lookup throws.
            DataGridViewRow selectedRow = dataGridView1.Rows[rowIndex];

            this.lbl_TimeStampValue.Text = selectedRow.Cells["Timestamp"].Value.ToString();
            this.lbl_EventTkCntValue.Text = selectedRow.Cells["EventTickCount"].Value.ToString();
            this.lbl_RoleValue.Text = selectedRow.Cells["Role"].Value.ToString();
            this.lbl_RoleInsValue.Text = selectedRow.Cells["RoleInstance"].Value.ToString();
            this.lbl_ChannelValue.Text = selectedRow.Cells["Channel"].Value.ToString();
            this.lbl_ProvNameValue.Text = selectedRow.Cells["ProviderName"].Value.ToString();
            this.lbl_EventIDValue.Text = selectedRow.Cells["EventId"].Value.ToString();
            this.lbl_LevelValue.Text = selectedRow.Cells["Level"].Value.ToString();
            this.lbl_PIDValue.Text = selectedRow.Cells["Pid"].Value.ToString();
            this.lbl_TIDValue.Text = selectedRow.Cells["Tid"].Value.ToString();
            this.textBox1.Text = selectedRow.Cells["Description"].Value.ToString();
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // With nothing selected, as in an empty grid, there is no row to move from.
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            // When several rows are selected, this takes the first entry of SelectedRows.
            int rowindex = dataGridView1.SelectedRows[0].Index;

            // The details follow the row that the key moves to, as they do for a click.
            if (e.KeyCode == Keys.Down)
            {
                // The bounds check keeps the move inside the grid. With 5 rows and index 4
                // selected, 5 < 5 is false, so Down does nothing.
                if (rowindex + 1 < dataGridView1.Rows.Count)
                {
                    dataGridView1.Rows[rowindex + 1].Selected = true;
                    rowindex = rowindex + 1;
                    populateScreenControlsFromTable(rowindex);
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (rowindex > 0)
                {
                    dataGridView1.Rows[rowindex - 1].Selected = true;
                    rowindex = rowindex - 1;
                    populateScreenControlsFromTable(rowindex);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // button2 is the "Up" button, so it moves the selection back one row.
            moveSelection(-1);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // button3 is the "Down" button, so it moves the selection forward one row.
            moveSelection(1);
        }

        /// <summary>
        /// Moves the selection one row up (-1) or down (1), staying within the grid, and shows
        /// that row's details as a row click does.
        /// </summary>
        private void moveSelection(int step)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            // With row 0 selected and a step of -1, the index becomes -1, so the method returns
            // without changing anything.
            int rowindex = dataGridView1.SelectedRows[0].Index + step;
            if (rowindex < 0 || rowindex >= dataGridView1.Rows.Count)
            {
                return;
            }
            // Clearing the selection first leaves only the new row selected, so a later
            // SelectedRows[0] finds that row.
            dataGridView1.ClearSelection();
            dataGridView1.Rows[rowindex].Selected = true;
            populateScreenControlsFromTable(rowindex);
        }

        private void btn_Details_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0)
            {
                return;
            }
            int selectedRow = dataGridView1.SelectedRows[0].Index;
            DataGridViewRow currentRowSelected = dataGridView1.Rows[selectedRow];
            // This overwrites the Description text in the shared text box. Selecting any row puts
            // the Description back.
            this.textBox1.Text = currentRowSelected.Cells["RawXml"].Value.ToString();
        }
    }
}
