namespace Telsavel.ZalreRixServer.Keepers
{
    /// <summary>
    /// The argument of the Mode action: whether the complex's automatic actions are on.
    /// </summary>
    public enum eModeState
    {
        Off = 0,
        On = 1,
    }
}
