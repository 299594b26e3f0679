/*
 * Copies a DataGridView's columns, rows and cells into plain objects that implement the print
 * library's interfaces, so values are read once at construction rather than from the live grid.
 * PrintableProject builds one PrintableColumn per grid column and one PrintableRow per grid row.
 * Each row then builds one PrintableCell per cell. Columns and cells each carry a PrintableStyle
 * that keeps only the foreground colour.
 */
using System.Windows.Forms;

namespace CAV_Product_Selector
{
    internal class PrintableProject : VAV_Damper_Selector_Print.IPrintableProject
    {
        public PrintableProject(DataGridView project)
        {
            // Both collections are walked in index order, so cell i of each copied row lines up
            // with column i of the copied column list.
            Columns = SetupColumns(project.Columns);
            Rows = SetupRows(project.Rows);
        }

        private System.Collections.Generic.List<VAV_Damper_Selector_Print.IColumn> SetupColumns(System.Windows.Forms.DataGridViewColumnCollection dataGridviewColumnCollection)
        {
            var result = new System.Collections.Generic.List<VAV_Damper_Selector_Print.IColumn>();
            foreach (System.Windows.Forms.DataGridViewColumn dataGridViewColumn in dataGridviewColumnCollection)
            {
                result.Add(new PrintableColumn(dataGridViewColumn));
            }

            return result;
        }

        private System.Collections.Generic.List<VAV_Damper_Selector_Print.IRow> SetupRows(System.Windows.Forms.DataGridViewRowCollection dataGridViewRowCollection)
        {
            var result = new System.Collections.Generic.List<VAV_Damper_Selector_Print.IRow>();
            // When the grid lets users add rows, its empty new-row placeholder is part of Rows and
            // gets copied like any other row.
            foreach (System.Windows.Forms.DataGridViewRow dataGridViewRow in dataGridViewRowCollection)
            {
                result.Add(new PrintableRow(dataGridViewRow));
            }

            return result;
        }

        public System.Collections.Generic.List<VAV_Damper_Selector_Print.IColumn> Columns { get; set; }

        public System.Collections.Generic.List<VAV_Damper_Selector_Print.IRow> Rows { get; set; }
    }

    internal class PrintableColumn : VAV_Damper_Selector_Print.IColumn
    {
        public PrintableColumn(DataGridViewColumn dataGridViewColumn)
        {
            // Width is the grid's pixel width, handed to the print side unchanged.
            Width = dataGridViewColumn.Width;
            HeaderText = dataGridViewColumn.HeaderText;
            // InheritedStyle is used rather than Style so colours set on the grid or column
            // defaults are carried over, not only ones set directly.
            // Mono's column InheritedStyle leaves out the grid's DefaultCellStyle, which .NET falls back to.
            InheritedStyle = new PrintableStyle(dataGridViewColumn.InheritedStyle.ForeColor.IsEmpty ? dataGridViewColumn.DataGridView.DefaultCellStyle : dataGridViewColumn.InheritedStyle);
        }

        public int Width { get; set; }

        public string HeaderText { get; set; }

        public VAV_Damper_Selector_Print.IStyle InheritedStyle { get; set; }
    }

    internal class PrintableRow : VAV_Damper_Selector_Print.IRow
    {
        public PrintableRow(DataGridViewRow dataGridViewRow)
        {
            Cells = SetupRow(dataGridViewRow.Cells);
        }

        private System.Collections.Generic.List<VAV_Damper_Selector_Print.ICell> SetupRow(System.Windows.Forms.DataGridViewCellCollection dataGridViewCellCollection)
        {
            var result = new System.Collections.Generic.List<VAV_Damper_Selector_Print.ICell>();
            foreach (DataGridViewCell dataGridViewCell in dataGridViewCellCollection)
            {
                result.Add(new PrintableCell(dataGridViewCell));
            }

            return result;
        }

        public System.Collections.Generic.List<VAV_Damper_Selector_Print.ICell> Cells { get; set; }
    }

    internal class PrintableCell : VAV_Damper_Selector_Print.ICell
    {
        public PrintableCell(DataGridViewCell dataGridViewCell)
        {
            // Value is the raw cell object, not FormattedValue, so display formatting applied by
            // the grid is not carried over.
            Value = dataGridViewCell.Value;
            // InheritedStyle resolves cell, row, column and grid default styles, so a colour set
            // at any of those levels is captured.
            InheritedStyle = new PrintableStyle(dataGridViewCell.InheritedStyle);
        }

        public object Value { get; set; }

        public VAV_Damper_Selector_Print.IStyle InheritedStyle { get; set; }
    }

    internal class PrintableStyle : VAV_Damper_Selector_Print.IStyle
    {
        public PrintableStyle(System.Windows.Forms.DataGridViewCellStyle cellStyle)
        {
            // Only ForeColor is copied; font, back colour and alignment are not.
            ForeColor = cellStyle.ForeColor;
        }

        public System.Drawing.Color ForeColor { get; set; }
    }
}
