// Replacement for the outside helper ControlManager.ControlMoverOrResizer, which no package
// registry serves. Written from its callers in the FormDrawing constructor, with only what they
// use: with WorkType Move, dragging a control with the left mouse button moves it, or moves the
// container it was registered with.
using System.Drawing;
using System.Windows.Forms;

namespace ControlManager
{
    public static class ControlMoverOrResizer
    {
        public enum MoveOrResize
        {
            Move
        }

        public static MoveOrResize WorkType { get; set; }

        private static bool Moving;
        private static Point MouseDownLocation;

        public static void Init(Control control)
        {
            Init(control, control);
        }

        public static void Init(Control control, Control container)
        {
            control.MouseDown += (sender, e) =>
            {
                Moving = e.Button == MouseButtons.Left && WorkType == MoveOrResize.Move;
                MouseDownLocation = e.Location;
            };
            control.MouseMove += (sender, e) =>
            {
                if (Moving)
                {
                    container.Left += e.X - MouseDownLocation.X;
                    container.Top += e.Y - MouseDownLocation.Y;
                }
            };
            control.MouseUp += (sender, e) => Moving = false;
        }
    }
}
