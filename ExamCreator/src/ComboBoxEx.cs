using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A combo box whose items show an image of ImageList beside their text.
/// </summary>
public class ComboBoxEx : ComboBox
{
    private ImageList imageList;

    public ImageList ImageList
    {
        get { return imageList; }
        set { imageList = value; }
    }

    public ComboBoxEx()
    {
        DrawMode = DrawMode.OwnerDrawFixed;
    }

    protected override void OnDrawItem(DrawItemEventArgs e)
    {
        e.DrawBackground();
        e.DrawFocusRectangle();
        if (e.Index < 0)
            return;
        ComboBoxExItem item = Items[e.Index] as ComboBoxExItem;
        int x = e.Bounds.Left;
        if (item != null && imageList != null && item.ImageIndex >= 0 && item.ImageIndex < imageList.Images.Count)
        {
            imageList.Draw(e.Graphics, x, e.Bounds.Top, item.ImageIndex);
            x += imageList.ImageSize.Width;
        }
        using (Brush brush = new SolidBrush(e.ForeColor))
            e.Graphics.DrawString(Items[e.Index].ToString(), e.Font, brush, x, e.Bounds.Top);
    }
}

/// <summary>
/// An item of ComboBoxEx: its text and the index of its image.
/// </summary>
public class ComboBoxExItem
{
    private string text;
    private int imageIndex;

    public ComboBoxExItem(string text, int imageIndex)
    {
        this.text = text;
        this.imageIndex = imageIndex;
    }

    public int ImageIndex
    {
        get { return imageIndex; }
    }

    public override string ToString()
    {
        return text;
    }
}
