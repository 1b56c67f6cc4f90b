namespace ScreenSnip
{
    /// <summary>
    /// FormDrawing raises ActionQuit through this delegate when the overlay is closed.
    /// </summary>
    public delegate void ActionHandler();
}
