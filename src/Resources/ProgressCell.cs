/*
 * Grid cell that draws an integer percentage as a green gradient bar labelled with the number.
 * GetFormattedValue always returns one shared 1x1 bitmap, so the image cell has no real image to
 * show. Paint draws the standard background and borders, then the bar over them. Values above 100
 * are clamped, null or DBNull counts as 0, and any exception during painting is swallowed, leaving
 * the cell partly drawn.
 */
namespace Resources
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for ProgressColumnName (in DataGridView).
    /// </summary>
    internal class ProgressCell: DataGridViewImageCell 
    {
        private static Image _imgDefault;

        static ProgressCell()
        {
            // Created once and shared by every cell, whatever its value.
            _imgDefault = new Bitmap(1, 1, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        }

        public ProgressCell(): base()
        {
            // Paint unboxes the value with an (int) cast, so a boxed value of another type throws
            // there and the catch leaves the cell unpainted beyond that point.
            this.ValueType = typeof(int);
        }
        
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            return _imgDefault;
        }
        
        protected override void Paint(Graphics g, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            try
            {
                if ((value == null) || System.Convert.IsDBNull(value))
                    value = 0;

                // Only the upper bound is clamped. For example, 150 becomes 100 and gives 1.0, and
                // 37 gives 0.37. A negative value stays negative and takes the no-bar branch.
                int v = (int)value;
                if (v > 100)
                    v = 100;
                float dValue = v/100f;

                using (Brush backGroundBrush = new System.Drawing.SolidBrush(cellStyle.BackColor))
                using (Brush foreBrush = new System.Drawing.SolidBrush(cellStyle.ForeColor))
                {
                
                    // ContentForeground is masked out, so the base cell paints background,
                    // selection and borders but not its placeholder image.
                    base.Paint(g, clipBounds, cellBounds, rowIndex, cellState, value, 
                        formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & 
                        ~DataGridViewPaintParts.ContentForeground);
                
                    if (dValue > 0)
                    {
                        // Width is the fraction of the full cell width minus 4. For example, 50 in a
                        // 204px cell gives 0.5*204-4 = 98px. The brush rectangle is at least 1px
                        // wide, so small percentages still get their text.
                        Rectangle progressRect = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2,
                            Math.Max(1, System.Convert.ToInt32(dValue * cellBounds.Width - 4)), cellBounds.Height - 4);

                        using (LinearGradientBrush brush = new LinearGradientBrush(progressRect,
                            Color.LightGreen, Color.DarkGreen, LinearGradientMode.Vertical))
                        {
                            g.FillRectangle(brush, cellBounds.X + 2, cellBounds.Y + 2,
                                System.Convert.ToInt32(dValue * cellBounds.Width - 4), cellBounds.Height - 4);
                            // The percentage text starts at a fixed offset of 6,4 inside the cell,
                            // in the cell's fore color, followed by a suffix from the Strings
                            // table.
                            g.DrawString(v.ToString() + Strings.GetString(52), cellStyle.Font, foreBrush,
                                cellBounds.X + 6, cellBounds.Y + 4);
                        }
                    }
                    else
                    {
                        // For zero or negative values, the selection fore color is used when this
                        // row is the current row.
                        if (this.DataGridView.CurrentRow.Index == rowIndex)
                            using (Brush selectionBrush = new SolidBrush(cellStyle.SelectionForeColor))
                                g.DrawString("", cellStyle.Font, selectionBrush, cellBounds.X + 6, cellBounds.Y + 2);
                        else
                            g.DrawString("", cellStyle.Font, foreBrush, cellBounds.X + 6, cellBounds.Y + 2);
                    }                    
                }
            }
            catch
            {}
        }
    }
}
