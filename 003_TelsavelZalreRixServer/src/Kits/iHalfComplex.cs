using Telsavel.ZalreRix.Interface;

namespace Telsavel.ZalreRixServer.Kits
{
    /// <summary>
    /// One half of the complex, local or remote, as the keeper reads it.
    /// </summary>
    public interface iHalfComplex
    {
        eKitLabel Label { get; }
        Rating Rating { get; }
        State State { get; }
        eStatus Status { get; }
        bool Failed { get; }
    }
}
