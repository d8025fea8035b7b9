namespace Welritra
{
    /// <summary>
    /// Server logic loaded by ScriptLoader from its own dll; WelritraLoader drives it.
    /// </summary>
    public interface IScript
    {
        void OnCreate(ServerApp app);
        void OnHotfix(ServerApp app);
        void OnReloadConfig(string excelConfigFile);
        void OnTick(long nowMs);
        void OnMessage(uint remoteAppID, MessageData message);
        void OnStop();
    }
}
