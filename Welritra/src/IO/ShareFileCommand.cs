/*
 * Passes one command line between processes through a file in the working directory whose name is
 * built from the app ID. A writer adds the command followed by an end-marker line. The reader
 * accepts the command only when the second line is that marker, returns the first line and empties
 * the file, so each command is read at most once. The acknowledgement methods throw
 * NotSupportedException.
 */
using System;
using System.IO;

namespace Welritra.IO
{
    public class ShareFileCommand : IShareCommand
    {
        public void Close()
        {

        }

        public void DeleteFile()
        {
            // An app ID of 0 never deletes the file.
            if (m_appID == 0)
            {
                return;
            }

            if (m_filePathName == null)
            {
                return;
            }

            if (File.Exists(m_filePathName))
            {
                File.Delete(m_filePathName);
            }
        }

        uint m_appID;
        string m_filePathName;

        /// <summary>
        /// Written right after the command; finding it on the second line tells the reader the
        /// command was written completely.
        /// </summary>
        const string SHARE_FILE_END_STRING = "WelritraFileEND";

        string GetFilePathName()
        {
            return "./welritra_shf_" + ServerIDUtils.IDToString(m_appID);
        }

        public ShareFileCommand(uint appID)
        {
            m_appID = appID;
            m_filePathName = GetFilePathName();
        }

        public void Create()
        {
            // File.Create truncates an existing file, so this also discards any pending command;
            // exceptions are swallowed.
            try
            {
                // Creating the file makes it empty.
                using (File.Create(m_filePathName))
                {
                }
            }
            catch (Exception exp)
            {
                exp.Source = "";
            }
        }

        public bool Attach()
        {
            try
            {
                // Attach only reports whether the file exists and creates nothing.
                if (File.Exists(m_filePathName))
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine("ShareMemoryCommand.AttachShareMemory failed ,message {0}", exp.Message);
                return false;
            }

            return false;
        }

        public bool CheckExist()
        {
            try
            {
                if (File.Exists(m_filePathName))
                {
                    return true;
                }
            }
            catch (Exception exp)
            {
                exp.Source = "";
                return false;
            }

            return false;
        }

        public bool WriteCommand(string strCommand)
        {
            // Writing requires the file to exist already, for example after the reader's Create.
            if (!File.Exists(m_filePathName))
            {
                return false;
            }

            // Makes up to five attempts with no delay between them and returns false if all five
            // throw.
            for (int temp = 0; temp < 5; ++temp)
            {
                try
                {
                    // OpenWrite does not truncate, so the new text overwrites the file from its
                    // start.
                    FileStream wstream = File.OpenWrite(m_filePathName);

                    StreamWriter sw = new StreamWriter(wstream);

                    sw.WriteLine(strCommand);
                    sw.WriteLine(SHARE_FILE_END_STRING);

                    sw.Flush();
                    sw.Dispose();
                    wstream.Dispose();

                    return true;
                }
                catch (System.Exception exp)
                {
                    Console.WriteLine("ShareFileCommand.WriteCommand error! {0}, try count {1}", exp.Message, temp + 1);
                }
            }

            return false;
        }

        public bool WriteAck(string strCommand)
        {
            throw new NotSupportedException("WriteAck no implemented");
        }

        public string ReadCommand()
        {
            // A missing file is created so a writer can use it next, and this call reports no
            // command.
            if (!File.Exists(m_filePathName))
            {
                Create();
                return null;
            }

            try
            {
                string[] lines = File.ReadAllLines(m_filePathName);
                if (lines == null)
                    return null;

                if (lines.Length < 2)     //没有读到规定2行，认为命令没到，或者文件已经被gm服务器清理过了，按照现在gm客户端服务器不会触发那是两种情况
                {
                    return null;
                }

                // A command containing a line break fails this check, because its second line is
                // not the marker.
                if (lines[1] != SHARE_FILE_END_STRING)
                {
                    TraceLog.Error("ShareFileCommand.ReadCommand end line need is {0}", SHARE_FILE_END_STRING);
                    return null;
                }

                // The file is emptied before returning so the same command is not read twice.
                ClearCommand();
                return lines[0];
            }
            catch (System.Exception exp)
            {
                TraceLog.Error("ShareFileCommand.ReadCommand error! {0}", exp.Message);
                return null;
            }
        }

        public string ReadCommandAck()
        {
            throw new NotSupportedException("ReadCommandAck no implemented");
        }

        void ClearCommand()
        {
            using (File.Create(m_filePathName))
            {
            }
        }
    }
}
