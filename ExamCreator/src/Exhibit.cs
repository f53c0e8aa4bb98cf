/*
 * Keeps one exhibit's image together with its title, resolution, type and size, all given to the
 * constructor and changeable later through the matching properties.
 */
using System;
using System.Drawing;

namespace ExamCreator
{
  /// <summary>
  /// No field is marked NonSerialized, so the image is serialized along with the strings.
  /// </summary>
  [Serializable]
  public class Exhibit
  {
    #region private fields
    private string title;
    private string resolution;
    private string type;
    private string size;
    /// <summary>
    /// The constructor always overwrites this, so the image is null only when null is passed or
    /// set.
    /// </summary>
    private Image image = null;
    #endregion

    #region public properties
    public string Title
    {
      set { title = value; }
      get { return title; }
    }

    public string Resolution
    {
      set { resolution = value; }
      get { return resolution; }
    }

    public string Type
    {
      set { type = value; }
      get { return type; }
    }

    /// <summary>
    /// Size is held as free text, not as a number, and is never parsed or checked.
    /// </summary>
    public string Size
    {
      set { size = value; }
      get { return size; }
    }

    public Image Image
    {
      set { image = value; }
      get { return image; }
    }
    #endregion

    #region constructor
    public Exhibit(Image image, string title, string resolution, string type, string size)
    {
      this.image = image;
      this.title = title;
      this.resolution = resolution;
      this.type = type;
      this.size = size;
    }
    #endregion

    
  }
}
