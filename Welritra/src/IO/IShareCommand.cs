namespace Welritra.IO
{
    /// <summary>
    /// A control-command channel between two processes of one app id (ShareFileCommand: a file).
    /// </summary>
    public interface IShareCommand
    {
        void Close();
        void DeleteFile();
        void Create();
        bool Attach();
        bool CheckExist();
        bool WriteCommand(string strCommand);
        bool WriteAck(string strCommand);
        string ReadCommand();
        string ReadCommandAck();
    }
}
