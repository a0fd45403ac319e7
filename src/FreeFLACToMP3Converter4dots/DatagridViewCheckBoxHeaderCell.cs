namespace FreeFLACToMP3Converter4dots
{
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;

    public delegate void CheckBoxClickedHandler(bool state);

    /// <summary>
    /// A column header cell that draws a check box. A click on the box flips it and raises
    /// OnCheckBoxClicked with the new state.
    /// </summary>
    public class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        private Point checkBoxLocation;
        private Size checkBoxSize;
        private Point cellLocation;
        private bool isChecked = false;

        public event CheckBoxClickedHandler OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue,
                errorText, cellStyle, advancedBorderStyle, paintParts);

            // The box is centred in the header; its place is kept to hit-test the clicks.
            checkBoxSize = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);
            Point p = new Point(cellBounds.Location.X + (cellBounds.Width - checkBoxSize.Width) / 2,
                cellBounds.Location.Y + (cellBounds.Height - checkBoxSize.Height) / 2);
            cellLocation = cellBounds.Location;
            checkBoxLocation = p;
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation,
                isChecked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
        }

        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // The event's point is relative to the cell, so the box's place is too.
            Point p = new Point(e.X + cellLocation.X, e.Y + cellLocation.Y);
            if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width
                && p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
            {
                isChecked = !isChecked;
                if (OnCheckBoxClicked != null)
                    OnCheckBoxClicked(isChecked);
                this.DataGridView.InvalidateCell(this);
            }
            base.OnMouseClick(e);
        }
    }
}
