// Stand-in for the DataGridViewGrouper library (DevDash.Controls), which no registry here serves.
// DataGridViewGrouperControl is bound to a DataGridView; its Grouper groups the grid's rows by a
// column: SetGroupOn sorts the grid by that column and gives the first row of each run of equal
// values a header band, painted with what the DisplayGroup handlers put in GroupDisplayEventArgs.
// RemoveGrouping takes the bands and the sort away. Only the members the project's code uses exist.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevDash.Controls
{
    /// <summary>One group of rows: its position among the groups and its row count.</summary>
    public class GroupRow
    {
        public int GroupIndex { get; internal set; }
        public int Count { get; internal set; }
        internal object Value { get; set; }
    }

    public class GroupDisplayEventArgs : EventArgs
    {
        public GroupDisplayEventArgs(GroupRow group, string header, string displayValue, string summary)
        {
            Group = group;
            Header = header;
            DisplayValue = displayValue;
            Summary = summary;
        }

        public GroupRow Group { get; }
        public Color BackColor { get; set; } = SystemColors.ControlLight;
        public string Header { get; set; }
        public string DisplayValue { get; set; }
        public string Summary { get; set; }
    }

    public class DataGridViewGrouper
    {
        private const int HeaderHeight = 22;
        private DataGridView grid;
        private DataGridViewColumn column;
        private readonly Dictionary<int, GroupRow> groupStarts = new Dictionary<int, GroupRow>();

        public event EventHandler<GroupDisplayEventArgs> DisplayGroup;

        internal DataGridView DataGridView
        {
            get => grid;
            set
            {
                if (grid == value) return;
                RemoveGrouping();
                grid = value;
            }
        }

        public void SetGroupOn(string columnName)
        {
            if (grid == null) return;
            RemoveGrouping();
            column = grid.Columns[columnName];
            if (column == null)
                foreach (DataGridViewColumn c in grid.Columns)
                    if (c.DataPropertyName == columnName) column = c;
            if (column == null) return;
            grid.Sort(column, ListSortDirection.Ascending);
            grid.RowPostPaint += Grid_RowPostPaint;
            grid.Sorted += Grid_Changed;
            grid.DataBindingComplete += Grid_Changed;
            BuildGroups();
        }

        public void RemoveGrouping()
        {
            if (grid == null || column == null) return;
            grid.RowPostPaint -= Grid_RowPostPaint;
            grid.Sorted -= Grid_Changed;
            grid.DataBindingComplete -= Grid_Changed;
            ClearBands();
            column = null;
            if (grid.DataSource is BindingSource bs && bs.SupportsSorting) bs.RemoveSort();
            grid.Invalidate();
        }

        private void Grid_Changed(object sender, EventArgs e)
        {
            ClearBands();
            BuildGroups();
        }

        private void ClearBands()
        {
            foreach (int index in groupStarts.Keys)
                if (index < grid.Rows.Count)
                {
                    grid.Rows[index].Height = grid.RowTemplate.Height;
                    grid.Rows[index].DefaultCellStyle.Padding = Padding.Empty;
                }
            groupStarts.Clear();
        }

        private void BuildGroups()
        {
            GroupRow current = null;
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow) continue;
                object value = row.Cells[column.Index].Value;
                if (current == null || !Equals(Convert.ToString(current.Value), Convert.ToString(value)))
                {
                    current = new GroupRow { GroupIndex = groupStarts.Count, Value = value };
                    groupStarts[row.Index] = current;
                    row.Height = grid.RowTemplate.Height + HeaderHeight;
                    row.DefaultCellStyle.Padding = new Padding(0, HeaderHeight, 0, 0);
                }
                current.Count++;
            }
            grid.Invalidate();
        }

        private void Grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!groupStarts.TryGetValue(e.RowIndex, out GroupRow group)) return;
            var args = new GroupDisplayEventArgs(group, column.HeaderText, Convert.ToString(group.Value), "(" + group.Count + ")");
            DisplayGroup?.Invoke(this, args);
            var band = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, e.RowBounds.Width, HeaderHeight);
            using (var back = new SolidBrush(args.BackColor))
                e.Graphics.FillRectangle(back, band);
            TextRenderer.DrawText(e.Graphics, args.Header + ": " + args.DisplayValue + "  " + args.Summary,
                grid.Font, band, Color.Black, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The bar placed above a grid that carries its grouper.</summary>
    public class DataGridViewGrouperControl : UserControl
    {
        private readonly Label caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, Text = "Group" };

        public DataGridViewGrouperControl()
        {
            Controls.Add(caption);
        }

        public DataGridViewGrouper Grouper { get; } = new DataGridViewGrouper();

        public DataGridView DataGridView
        {
            get => Grouper.DataGridView;
            set => Grouper.DataGridView = value;
        }
    }
}
