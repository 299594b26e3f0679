namespace VAV_Damper_Selector_Print
{
    /// <summary>
    /// A null Value prints nothing, not even the cell border.
    /// </summary>
    public interface ICell
    {
        object Value { get; }
        IStyle InheritedStyle { get; }
    }
}
