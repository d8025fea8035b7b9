#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Protobuf.WellKnownTypes {

  /// <summary>
  ///
  ///*SM发送控制台命令的返回值
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMConsoleCommandRes : pb::IMessage<SMConsoleCommandRes> {
    /// <summary>
    /// Shared parser for this message: its factory lambda makes a fresh empty instance for each
    /// parse, which the parser then fills through MergeFrom(CodedInputStream), so no state carries
    /// over between parses.
    /// </summary>
    private static readonly pb::MessageParser<SMConsoleCommandRes> _parser = new pb::MessageParser<SMConsoleCommandRes>(() => new SMConsoleCommandRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMConsoleCommandRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the file descriptor's message list; the index must match the order of messages
      // in SmCsReflection, or reflection and JSON formatting would describe the wrong type.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Field numbers 1 to 3; the raw tags used below are built from them as field number shifted
    /// left three bits plus the wire type.
    /// </summary>
    public const int CommandFieldNumber = 1;
    /// <summary>
    /// Strings start empty rather than null and the setters reject null, so code in this class
    /// reads Length without a null check; an empty string counts as unset.
    /// </summary>
    private string command_ = "";
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    public const int NonewlineFieldNumber = 3;
    /// <summary>
    /// Zero is the unset value for Nonewline and is never put on the wire.
    /// </summary>
    private int nonewline_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMConsoleCommandRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMConsoleCommandRes(SMConsoleCommandRes other) : this() {
      // Strings are immutable, so copying the references gives a copy that later setter calls on
      // either object cannot affect.
      command_ = other.command_;
      message_ = other.message_;
      nonewline_ = other.nonewline_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMConsoleCommandRes Clone() {
      return new SMConsoleCommandRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Command {
      get { return command_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // WriteTo, CalculateSize and GetHashCode depend on; assign an empty string to clear the
        // field.
        command_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Nonewline {
      get { return nonewline_; }
      set {
        nonewline_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, so comparing with a non-SMConsoleCommandRes
      // object returns false through the null check.
      return Equals(other as SMConsoleCommandRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMConsoleCommandRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares characters ordinally, so two distinct string objects with the same
      // content count as equal.
      if (Command != other.Command) return false;
      if (Message != other.Message) return false;
      if (Nonewline != other.Nonewline) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field not at its default, so an all-default
      // message hashes to 1; defaults are skipped the same way Equals treats them, so equal
      // messages give equal hashes.
      int hash = 1;
      if (Command.Length != 0) hash ^= Command.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (Nonewline != 0) hash ^= Nonewline.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for debugging and logs; it is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when set, in field-number order: tag 10 is field 1 and tag 18
      // is field 2, both wire type 2 (length-delimited), and tag 24 is field 3 with wire type 0
      // (varint).
      if (Command.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Command);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (Nonewline != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Nonewline);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly the bytes WriteTo emits under the same conditions; each tag costs 1
      // byte because field numbers below 16 fit in one varint byte. Example: Command "ab" adds 1 +
      // (1 length byte + 2) = 4; Nonewline of -1 adds 1 + 10, since negative int32 values are
      // sign-extended to ten varint bytes.
      int size = 0;
      if (Command.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Command);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (Nonewline != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Nonewline);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMConsoleCommandRes other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only values that are set overwrite, so a merge can never reset a field to empty or zero;
      // an empty Command in other leaves this Command as it was.
      if (other.Command.Length != 0) {
        Command = other.Command;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.Nonewline != 0) {
        Nonewline = other.Nonewline;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; a field seen twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Tags this class does not handle, including a known field number sent with a
            // different wire type, are skipped and dropped, so a later WriteTo will not emit them.
            input.SkipLastField();
            break;
          case 10: {
            Command = input.ReadString();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 24: {
            Nonewline = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///
  ///*SM发送命令请求:
  ///   1.由SM运维工具发送到agent来,由agent执行相应功能后并发送SM_AGENT_DO_COMMAND_RES响应
  ///   2.SeqNum是请求序列号，agent响应时将该序列号原性返回给SM
  ///
  ///*FileList 是文件列表
  ///*TestMode 是测试模式
  ///    0:正常模式
  ///    非0:是测试模式
  ///        1:获得服务器信息
  ///        2:设置服务器信息
  ///        3:其它（暂定)
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMAgentDoCommandReq : pb::IMessage<SMAgentDoCommandReq> {
    /// <summary>
    /// Same parser pattern as above: each parse starts from a new empty request.
    /// </summary>
    private static readonly pb::MessageParser<SMAgentDoCommandReq> _parser = new pb::MessageParser<SMAgentDoCommandReq>(() => new SMAgentDoCommandReq());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMAgentDoCommandReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the file descriptor's message list, right after SMConsoleCommandRes at 4;
      // reordering messages in SmCsReflection would need this index changed.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int SeqNumFieldNumber = 1;
    private int seqNum_;
    public const int ServerIdFieldNumber = 2;
    /// <summary>
    /// ServerId is unsigned and uses UInt32 encoding, so values above int.MaxValue take at most
    /// five varint bytes instead of the ten a negative int32 would.
    /// </summary>
    private uint serverId_;
    public const int CommandFieldNumber = 3;
    private string command_ = "";
    public const int ExeFileNameFieldNumber = 4;
    private string exeFileName_ = "";
    public const int CmdArgsFieldNumber = 5;
    private string cmdArgs_ = "";
    public const int WorkPathFieldNumber = 6;
    private string workPath_ = "";
    public const int StopTimeoutFieldNumber = 7;
    private int stopTimeout_;
    public const int CenterNameFieldNumber = 8;
    private string centerName_ = "";
    public const int FileListFieldNumber = 9;
    /// <summary>
    /// Codec for FileList entries: tag 74 is field 9 with wire type 2, so each FileAttr goes out as
    /// its own length-prefixed record under that tag and is read back with FileAttr.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Google.Protobuf.WellKnownTypes.FileAttr> _repeated_fileList_codec
        = pb::FieldCodec.ForMessage(74, global::Google.Protobuf.WellKnownTypes.FileAttr.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers change FileList in place rather than
    /// replacing it; it is never null, and an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.FileAttr> fileList_ = new pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.FileAttr>();
    public const int TestModeFieldNumber = 10;
    /// <summary>
    /// TestMode uses zero as its unset value, like the other int32 fields.
    /// </summary>
    private int testMode_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMAgentDoCommandReq() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMAgentDoCommandReq(SMAgentDoCommandReq other) : this() {
      seqNum_ = other.seqNum_;
      serverId_ = other.serverId_;
      command_ = other.command_;
      exeFileName_ = other.exeFileName_;
      cmdArgs_ = other.cmdArgs_;
      workPath_ = other.workPath_;
      stopTimeout_ = other.stopTimeout_;
      centerName_ = other.centerName_;
      // The list is cloned rather than shared, so adding to or removing from the copy's FileList
      // leaves the source's list untouched.
      fileList_ = other.fileList_.Clone();
      testMode_ = other.testMode_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMAgentDoCommandReq Clone() {
      return new SMAgentDoCommandReq(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeqNum {
      get { return seqNum_; }
      set {
        seqNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Command {
      get { return command_; }
      set {
        command_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ExeFileName {
      get { return exeFileName_; }
      set {
        exeFileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CmdArgs {
      get { return cmdArgs_; }
      set {
        cmdArgs_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WorkPath {
      get { return workPath_; }
      set {
        workPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StopTimeout {
      get { return stopTimeout_; }
      set {
        stopTimeout_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CenterName {
      get { return centerName_; }
      set {
        centerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.FileAttr> FileList {
      // No setter: fill the list with Add or clear it with Clear; the same list object lives as
      // long as the message.
      get { return fileList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TestMode {
      get { return testMode_; }
      set {
        testMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SMAgentDoCommandReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMAgentDoCommandReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeqNum != other.SeqNum) return false;
      if (ServerId != other.ServerId) return false;
      if (Command != other.Command) return false;
      if (ExeFileName != other.ExeFileName) return false;
      if (CmdArgs != other.CmdArgs) return false;
      if (WorkPath != other.WorkPath) return false;
      if (StopTimeout != other.StopTimeout) return false;
      if (CenterName != other.CenterName) return false;
      // RepeatedField.Equals compares entries pairwise in order, so the same FileAttr entries in a
      // different order make the requests unequal.
      if(!fileList_.Equals(other.fileList_)) return false;
      if (TestMode != other.TestMode) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeqNum != 0) hash ^= SeqNum.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (Command.Length != 0) hash ^= Command.GetHashCode();
      if (ExeFileName.Length != 0) hash ^= ExeFileName.GetHashCode();
      if (CmdArgs.Length != 0) hash ^= CmdArgs.GetHashCode();
      if (WorkPath.Length != 0) hash ^= WorkPath.GetHashCode();
      if (StopTimeout != 0) hash ^= StopTimeout.GetHashCode();
      if (CenterName.Length != 0) hash ^= CenterName.GetHashCode();
      // The list hash is mixed in every time, unlike the scalar fields, and follows the list's own
      // element-wise equality, so equal requests still hash alike.
      hash ^= fileList_.GetHashCode();
      if (TestMode != 0) hash ^= TestMode.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Set fields go out in field-number order: tags 8, 16, 56 and 80 are varints for fields 1,
      // 2, 7 and 10, and tags 26, 34, 42, 50 and 66 are length-delimited strings for fields 3 to 6
      // and 8.
      if (SeqNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeqNum);
      }
      if (ServerId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ServerId);
      }
      if (Command.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Command);
      }
      if (ExeFileName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ExeFileName);
      }
      if (CmdArgs.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(CmdArgs);
      }
      if (WorkPath.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(WorkPath);
      }
      if (StopTimeout != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(StopTimeout);
      }
      if (CenterName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(CenterName);
      }
      // Writes one tag-74 record per FileAttr between CenterName and TestMode, keeping
      // field-number order; an empty list adds no bytes.
      fileList_.WriteTo(output, _repeated_fileList_codec);
      if (TestMode != 0) {
        // Field number 10 is still below 16, so its tag stays a single byte.
        output.WriteRawTag(80);
        output.WriteInt32(TestMode);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field; the 1 added per scalar is its one-byte tag. Example:
      // SeqNum 300 adds 1 + 2 = 3, since 300 needs two 7-bit varint groups.
      int size = 0;
      if (SeqNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeqNum);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (Command.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Command);
      }
      if (ExeFileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ExeFileName);
      }
      if (CmdArgs.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CmdArgs);
      }
      if (WorkPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WorkPath);
      }
      if (StopTimeout != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StopTimeout);
      }
      if (CenterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CenterName);
      }
      // The repeated field totals its own bytes, a tag plus length prefix and body for each
      // FileAttr, so no separate tag byte is added here.
      size += fileList_.CalculateSize(_repeated_fileList_codec);
      if (TestMode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TestMode);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMAgentDoCommandReq other) {
      // A null source leaves this request unchanged.
      if (other == null) {
        return;
      }
      // As in the other messages, only set values overwrite, so a zero or empty field in other
      // never clears the matching field here.
      if (other.SeqNum != 0) {
        SeqNum = other.SeqNum;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.Command.Length != 0) {
        Command = other.Command;
      }
      if (other.ExeFileName.Length != 0) {
        ExeFileName = other.ExeFileName;
      }
      if (other.CmdArgs.Length != 0) {
        CmdArgs = other.CmdArgs;
      }
      if (other.WorkPath.Length != 0) {
        WorkPath = other.WorkPath;
      }
      if (other.StopTimeout != 0) {
        StopTimeout = other.StopTimeout;
      }
      if (other.CenterName.Length != 0) {
        CenterName = other.CenterName;
      }
      // Entries from other are appended after the existing ones rather than replacing them;
      // merging the same request twice leaves each entry in the list twice.
      fileList_.Add(other.fileList_);
      if (other.TestMode != 0) {
        TestMode = other.TestMode;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; scalar fields keep the last value seen, while FileList
      // entries accumulate.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and discarded, as in SMConsoleCommandRes.
            input.SkipLastField();
            break;
          case 8: {
            SeqNum = input.ReadInt32();
            break;
          }
          case 16: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 26: {
            Command = input.ReadString();
            break;
          }
          case 34: {
            ExeFileName = input.ReadString();
            break;
          }
          case 42: {
            CmdArgs = input.ReadString();
            break;
          }
          case 50: {
            WorkPath = input.ReadString();
            break;
          }
          case 56: {
            StopTimeout = input.ReadInt32();
            break;
          }
          case 66: {
            CenterName = input.ReadString();
            break;
          }
          case 74: {
            // Each tag-74 occurrence adds one FileAttr parsed from the length-delimited bytes that
            // follow; entries keep arrival order even when other fields come between them.
            fileList_.AddEntriesFrom(input, _repeated_fileList_codec);
            break;
          }
          case 80: {
            TestMode = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///
  ///*agent发送命令的响应:
  ///   1.由agent发送给SM运维工具，告之请求是否执行成功，若未成功告之失败原因
  ///   2.SeqNum是请求序列号，agent响应时将该序列号原性返回给SM
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMAgentDoCommandRes : pb::IMessage<SMAgentDoCommandRes> {
    /// <summary>
    /// Same parser pattern: each parse starts from a new empty response.
    /// </summary>
    private static readonly pb::MessageParser<SMAgentDoCommandRes> _parser = new pb::MessageParser<SMAgentDoCommandRes>(() => new SMAgentDoCommandRes());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMAgentDoCommandRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of the file descriptor's message list, following the request at 5.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public const int SeqNumFieldNumber = 1;
    private int seqNum_;
    public const int ServerIdFieldNumber = 2;
    private uint serverId_;
    public const int CommandFieldNumber = 3;
    private string command_ = "";
    public const int ResultCodeFieldNumber = 4;
    /// <summary>
    /// Starts as ResResultCode.Success, and every method below treats Success as the unset value: a
    /// successful result is never written and reads back as Success when absent.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.ResResultCode resultCode_ = global::Google.Protobuf.WellKnownTypes.ResResultCode.Success;
    public const int ResultFieldNumber = 5;
    private string result_ = "";
    public const int HostNameFieldNumber = 6;
    private string hostName_ = "";
    public const int AddInfoFieldNumber = 7;
    private string addInfo_ = "";
    public const int ServerIdStrFieldNumber = 8;
    private string serverIdStr_ = "";
    public const int ServerTypeFieldNumber = 9;
    private string serverType_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMAgentDoCommandRes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMAgentDoCommandRes(SMAgentDoCommandRes other) : this() {
      seqNum_ = other.seqNum_;
      serverId_ = other.serverId_;
      command_ = other.command_;
      // ResultCode is a value type and the rest are immutable strings, so this copy shares nothing
      // that can change later.
      resultCode_ = other.resultCode_;
      result_ = other.result_;
      hostName_ = other.hostName_;
      addInfo_ = other.addInfo_;
      serverIdStr_ = other.serverIdStr_;
      serverType_ = other.serverType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMAgentDoCommandRes Clone() {
      return new SMAgentDoCommandRes(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SeqNum {
      get { return seqNum_; }
      set {
        seqNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ServerId {
      get { return serverId_; }
      set {
        serverId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Command {
      get { return command_; }
      set {
        command_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.ResResultCode ResultCode {
      get { return resultCode_; }
      set {
        resultCode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HostName {
      get { return hostName_; }
      set {
        hostName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AddInfo {
      get { return addInfo_; }
      set {
        addInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerIdStr {
      get { return serverIdStr_; }
      set {
        serverIdStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ServerType {
      get { return serverType_; }
      set {
        serverType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SMAgentDoCommandRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMAgentDoCommandRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SeqNum != other.SeqNum) return false;
      if (ServerId != other.ServerId) return false;
      if (Command != other.Command) return false;
      if (ResultCode != other.ResultCode) return false;
      if (Result != other.Result) return false;
      if (HostName != other.HostName) return false;
      if (AddInfo != other.AddInfo) return false;
      if (ServerIdStr != other.ServerIdStr) return false;
      if (ServerType != other.ServerType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SeqNum != 0) hash ^= SeqNum.GetHashCode();
      if (ServerId != 0) hash ^= ServerId.GetHashCode();
      if (Command.Length != 0) hash ^= Command.GetHashCode();
      // Success is skipped like any other default, so it adds nothing to the hash.
      if (ResultCode != global::Google.Protobuf.WellKnownTypes.ResResultCode.Success) hash ^= ResultCode.GetHashCode();
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      if (HostName.Length != 0) hash ^= HostName.GetHashCode();
      if (AddInfo.Length != 0) hash ^= AddInfo.GetHashCode();
      if (ServerIdStr.Length != 0) hash ^= ServerIdStr.GetHashCode();
      if (ServerType.Length != 0) hash ^= ServerType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8 and 16 are varints for fields 1 and 2, tag 32 is the enum for field 4, and tags 26,
      // 42, 50, 58, 66 and 74 are length-delimited strings for fields 3 and 5 to 9; tag 74 here
      // means ServerType, not the FileList of the request.
      if (SeqNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SeqNum);
      }
      if (ServerId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ServerId);
      }
      if (Command.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Command);
      }
      // Tag 32 is field 4 with wire type 0; the enum goes out as its integer value, and only when
      // it is not Success.
      if (ResultCode != global::Google.Protobuf.WellKnownTypes.ResResultCode.Success) {
        output.WriteRawTag(32);
        output.WriteEnum((int) ResultCode);
      }
      if (Result.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Result);
      }
      if (HostName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(HostName);
      }
      if (AddInfo.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(AddInfo);
      }
      if (ServerIdStr.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ServerIdStr);
      }
      if (ServerType.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(ServerType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SeqNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SeqNum);
      }
      if (ServerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ServerId);
      }
      if (Command.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Command);
      }
      if (ResultCode != global::Google.Protobuf.WellKnownTypes.ResResultCode.Success) {
        // ComputeEnumSize sizes the enum's integer exactly as WriteEnum writes it, plus 1 for the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResultCode);
      }
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      if (HostName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HostName);
      }
      if (AddInfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AddInfo);
      }
      if (ServerIdStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerIdStr);
      }
      if (ServerType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ServerType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMAgentDoCommandRes other) {
      // A null source leaves this response unchanged.
      if (other == null) {
        return;
      }
      if (other.SeqNum != 0) {
        SeqNum = other.SeqNum;
      }
      if (other.ServerId != 0) {
        ServerId = other.ServerId;
      }
      if (other.Command.Length != 0) {
        Command = other.Command;
      }
      // A Success in other cannot overwrite a failure code already held here, because Success is
      // treated as unset and skipped.
      if (other.ResultCode != global::Google.Protobuf.WellKnownTypes.ResResultCode.Success) {
        ResultCode = other.ResultCode;
      }
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      if (other.HostName.Length != 0) {
        HostName = other.HostName;
      }
      if (other.AddInfo.Length != 0) {
        AddInfo = other.AddInfo;
      }
      if (other.ServerIdStr.Length != 0) {
        ServerIdStr = other.ServerIdStr;
      }
      if (other.ServerType.Length != 0) {
        ServerType = other.ServerType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; any field seen twice keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SeqNum = input.ReadInt32();
            break;
          }
          case 16: {
            ServerId = input.ReadUInt32();
            break;
          }
          case 26: {
            Command = input.ReadString();
            break;
          }
          case 32: {
            // Sets the field directly through a cast; an integer with no matching ResResultCode
            // member is still kept as that number, because C# enum casts do not check range.
            resultCode_ = (global::Google.Protobuf.WellKnownTypes.ResResultCode) input.ReadEnum();
            break;
          }
          case 42: {
            Result = input.ReadString();
            break;
          }
          case 50: {
            HostName = input.ReadString();
            break;
          }
          case 58: {
            AddInfo = input.ReadString();
            break;
          }
          case 66: {
            ServerIdStr = input.ReadString();
            break;
          }
          case 74: {
            // Tag 74 is length-delimited field 9 in this message, read as a plain string.
            ServerType = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion
