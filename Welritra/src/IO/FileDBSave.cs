/*
 * Saves protobuf messages to files and loads them back, both for Google.Protobuf IMessage objects
 * and for ProtoCSStruct struct messages. The save methods return 0 on success and -2 after logging
 * any exception. The load methods return null or false when the file is missing or cannot be read
 * or parsed, so callers check results rather than catch exceptions.
 */
using System;
using System.IO;
using Google.Protobuf;


namespace Welritra.IO
{
    public static class FileDBSave
    {
        public static int SaveToFile(IMessage message, string filepath)
        {
            try
            {
                byte[] data = message.ToByteArray();

                FileStream wstream = File.OpenWrite(filepath);
                // OpenWrite keeps the old content, so the length is reset to zero first. Otherwise
                // a shorter message would leave stale trailing bytes behind, and the next parse
                // would read them.
                wstream.SetLength(0);
                BinaryWriter bwriter = new BinaryWriter(wstream);
                bwriter.Write(data);
                bwriter.Flush();
                bwriter.Dispose();
                wstream.Dispose();
                return 0;
            }
            catch (System.Exception exp)
            {
                TraceLog.Error("FileDBSave.SaveToFile write file failed! {0}", filepath);
                TraceLog.Exception(exp);
                return -2;
            }
        }


        public static IMessage ReadFromFile(MessageParser parser, string filepath)
        {
            // A missing file is logged only at debug level and is not treated as an error.
            if (!File.Exists(filepath))
            {
                TraceLog.Debug("FileDBSave.ReadFromFile file not exist {0}", filepath);
                return null;
            }

            try
            {
                byte[] data = File.ReadAllBytes(filepath);
                // The whole file is parsed as one message, and any parse exception is handled
                // below.
                return parser.ParseFrom(data);
            }
            catch (System.Exception exp)
            {
                TraceLog.Error("FileDBSave.ReadFromFile parse message failed! {0}", filepath);
                TraceLog.Exception(exp);
                return null;
            }
        }

        public static int SaveToFile<T>(ref T structMessage, string filepath) where T : struct, ProtoCSStruct.IStructMessage<T>
        {
            try
            {
                // The buffer is sized exactly from CalculateSize, so WriteTo fills it without a
                // trailing gap.
                int size = structMessage.CalculateSize();
                byte[] data = new byte[size];
                ProtoCSStruct.CodedOutputStream codedOutputs = new ProtoCSStruct.CodedOutputStream(data);

                structMessage.WriteTo(codedOutputs);

                FileStream wstream = File.OpenWrite(filepath);
                wstream.SetLength(0);
                BinaryWriter bwriter = new BinaryWriter(wstream);
                bwriter.Write(data);
                bwriter.Flush();
                bwriter.Dispose();
                wstream.Dispose();
                return 0;
            }
            catch (System.Exception exp)
            {
                TraceLog.Error("FileDBSave.SaveToFile write file failed! {0}", filepath);
                TraceLog.Exception(exp);
                return -2;
            }
        }

        /// <summary>
        /// The struct is passed by ref so ReadFrom fills the caller's value in place; the bool
        /// reports whether the file was found and parsed without an exception.
        /// </summary>
        public static bool ReadFromFile<T>(ref T structMessage, string filepath) where T : struct, ProtoCSStruct.IStructMessage<T>
        {
            if (!File.Exists(filepath))
            {
                TraceLog.Debug("FileDBSave.ReadFromFile file not exist {0}", filepath);
                return false;
            }

            try
            {
                byte[] data = File.ReadAllBytes(filepath);
                ProtoCSStruct.CodedInputStream codedInputStream = new ProtoCSStruct.CodedInputStream(data);
                structMessage.ReadFrom(codedInputStream);

                return true;
            }
            catch (System.Exception exp)
            {
                TraceLog.Error("FileDBSave.ReadFromFile parse message failed! {0}", filepath);
                TraceLog.Exception(exp);
                return false;
            }
        }
    }
}
