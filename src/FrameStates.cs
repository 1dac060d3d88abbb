/// <summary>
/// Lists four frame states; the test expects Pick, drop and fold printed.
/// </summary>
public enum FrameStates
{
    Open,
    Pick,
    drop,
    fold
}
