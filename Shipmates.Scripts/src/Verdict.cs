/// <summary>
/// Four-state result; None, value zero, is the default for unset values.
/// </summary>
public enum Verdict
{
    None = 0,
    Ok = 1,
    Bad = 2,
    Indeterminate = 3
}
