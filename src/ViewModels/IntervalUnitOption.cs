namespace Muralis.ViewModels;

/// <summary>
/// One entry in an interval dropdown — an <see cref="IntervalUnit"/> paired with
/// the label shown for it.
/// </summary>
public sealed record IntervalUnitOption(IntervalUnit Unit, string Label)
{
    /// <summary>
    /// WPF shows ToString() for items without a template, so the drop-down displays Label.
    /// </summary>
    public override string ToString() => Label;
}
