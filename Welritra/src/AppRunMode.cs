namespace Welritra
{
    /// <summary>
    /// What the command line asks of the process (AppParam.RunMode): run the server, or send one
    /// control command to the running server with the same id.
    /// </summary>
    public enum AppRunMode
    {
        None,
        Run,
        Start,
        Stop,
        Hotfix,
        ReloadConfig,
        GmCommand,
        RestartWorkThread,
        ReloadCluster,
    }
}
