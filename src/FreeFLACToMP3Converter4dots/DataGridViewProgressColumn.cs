/*
 * Image column whose cells are cloned from a ProgressCell template, so each cell in it draws a
 * percentage bar instead of an image.
 */
namespace FreeFLACToMP3Converter4dots
{
    using System.Windows.Forms;

    public class DataGridViewProgressColumn: DataGridViewImageColumn
    {
        public DataGridViewProgressColumn(): base()
        {
            this.CellTemplate = new Resources.ProgressCell();
        }
    }
}
