namespace ScreenSnip
{
    /// <summary>
    /// A stored line, arrow, horizontal or vertical line, from (X1, Y1) to (X2, Y2).
    /// </summary>
    public class LineList
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }
    }

    /// <summary>
    /// A stored text item drawn at (X1, Y1).
    /// </summary>
    public class StringList
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public string Str1 { get; set; }
    }

    /// <summary>
    /// A stored rectangle or capture area: top-left corner, width and height.
    /// </summary>
    public class RectangleList
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        /// <summary>
        /// Stores the box between two corners given in any order: the top-left corner from the
        /// smaller values, width and height from the absolute differences.
        /// </summary>
        public void SetRectangleList(int x1, int x2, int y1, int y2)
        {
            X1 = System.Math.Min(x1, x2);
            Y1 = System.Math.Min(y1, y2);
            Width = System.Math.Abs(x1 - x2);
            Height = System.Math.Abs(y1 - y2);
        }
    }

    /// <summary>
    /// A stored ellipse, by its bounding box.
    /// </summary>
    public class EllipseList
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    /// <summary>
    /// An item of the circle list, which the overlay only clears.
    /// </summary>
    public class CircleList
    {
    }

    /// <summary>
    /// An item of the free-hand list, which the overlay only declares; strokes live in its path.
    /// </summary>
    public class FreeHandList
    {
    }
}
