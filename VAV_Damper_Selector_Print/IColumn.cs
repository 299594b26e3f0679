namespace VAV_Damper_Selector_Print
{
    /// <summary>
    /// Width is in screen units; the Printer scales all widths to the printable page width.
    /// </summary>
    public interface IColumn
    {
        int Width { get; }
        string HeaderText { get; }
        IStyle InheritedStyle { get; }
    }
}
