/*
 * Owner-draws ListView items, giving each cell a background, an optional icon and text, with
 * selection colors taken from SystemColors. In Details view each column is drawn through
 * OnDrawSubItem, with the icon only in the first column. In other views OnDrawItem draws the whole
 * item, and column headers keep the default drawing.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JYNETWidget
{
    /// <summary>
    /// 自绘的 ListView（OwnerDraw = true 时使用）：画出每项的图标、文字和选中底色
    /// </summary>
    public class ListViewEx : ListView
    {
        public ListViewEx()
        {
            // Double buffering reduces flicker while every cell is repainted.
            DoubleBuffered = true;
        }

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = true;
            base.OnDrawColumnHeader(e);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            //详细视图按列在 OnDrawSubItem 中画
            if (View != View.Details)
            {
                DrawCell(e.Graphics, e.Item, e.Bounds, e.Item.Text, true);
            }
            base.OnDrawItem(e);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            DrawCell(e.Graphics, e.Item, e.Bounds, e.SubItem.Text, e.ColumnIndex == 0);
            base.OnDrawSubItem(e);
        }

        private void DrawCell(Graphics g, ListViewItem item, Rectangle bounds, string text, bool withImage)
        {
            // Tile view is drawn like LargeIcon, with the icon centered above the text and taken
            // from LargeImageList.
            bool large = View == View.LargeIcon || View == View.Tile;
            using (Brush back = new SolidBrush(item.Selected ? SystemColors.Highlight : BackColor))
            {
                g.FillRectangle(back, bounds);
            }
            Rectangle textBounds = bounds;
            ImageList images = large ? LargeImageList : SmallImageList;
            if (withImage && images != null)
            {
                // A non-empty ImageKey takes precedence over ImageIndex; a key that is not found
                // gives -1, so no icon is drawn, but the text area below is still offset by the
                // image size.
                int index = string.IsNullOrEmpty(item.ImageKey) ? item.ImageIndex : images.Images.IndexOfKey(item.ImageKey);
                Size size = images.ImageSize;
                if (index >= 0 && index < images.Images.Count)
                {
                    if (large)
                    {
                        // Example: a 32-pixel-wide icon in a 100-pixel-wide cell is drawn at X+34,
                        // two pixels below the top.
                        images.Draw(g, bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + 2, index);
                    }
                    else
                    {
                        images.Draw(g, bounds.X + 2, bounds.Y + (bounds.Height - size.Height) / 2, index);
                    }
                }
                // The text starts 4 pixels past the icon: below it in large views, to its right
                // otherwise.
                textBounds = large ? Rectangle.FromLTRB(bounds.X, bounds.Y + size.Height + 4, bounds.Right, bounds.Bottom)
                                   : Rectangle.FromLTRB(bounds.X + size.Width + 4, bounds.Y, bounds.Right, bounds.Bottom);
            }
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | (large ? TextFormatFlags.HorizontalCenter | TextFormatFlags.Top : TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            TextRenderer.DrawText(g, text, Font, textBounds, item.Selected ? SystemColors.HighlightText : ForeColor, flags);
        }
    }
}
