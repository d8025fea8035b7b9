namespace Welritra.Crypto
{
    /// <summary>
    /// The XTEA key type of a gate client session (Gate.GateClientInfo.TeaKey). Only the type is
    /// needed here: nothing in this program encrypts with it.
    /// </summary>
    public struct WelritraFastXTEAKey
    {
    }
}
