namespace FreeFLACToMP3Converter4dots
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    /// <summary>
    /// Provides data for a header check box event.
    /// </summary>
    public class DataGridViewCheckBoxHeaderCellEventArgs : EventArgs
    {
        /// <summary>
        /// Fixed at construction, so handlers only read the state.
        /// </summary>
        private Boolean _bChecked;

        /// <summary>
        /// Carries the header box's check state to handlers.
        /// </summary>
        public DataGridViewCheckBoxHeaderCellEventArgs(bool bChecked)
        {
            _bChecked = bChecked;
        }

        /// <summary>
        /// Check box is set/unset.
        /// </summary>
        public bool Checked
        {
            get
            {
                return _bChecked;
            }
        }
    }
}
