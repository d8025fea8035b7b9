/*
 * Defines five protobuf message classes for server-internal file transfer traffic: a
 * transfer-complete notice carrying a host name and a nested FileAttr, a per-file receive state, a
 * request that lists those states under a transfer sequence number, its reply, and a cancel
 * notice. Every class stores each field in a private backing field behind a property. WriteTo
 * emits only fields that differ from the proto3 default, and CalculateSize counts exactly those
 * bytes. MergeFrom(CodedInputStream) reads the fields back by switching on wire tags.
 * SMFileRecvStateReq nests FileRecvState entries through a repeated-field codec. Each Descriptor
 * is fetched from SmCsReflection by a fixed index from 11 to 15, so those indexes must follow the
 * message order there.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Google.Protobuf.WellKnownTypes {

  /// <summary>
  ///服务器内部消息传输完成通知
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMTransSuccNotify : pb::IMessage<SMTransSuccNotify> {
    /// <summary>
    /// The parser is shared by all callers, but its factory builds a fresh message for every parse,
    /// so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<SMTransSuccNotify> _parser = new pb::MessageParser<SMTransSuccNotify>(() => new SMTransSuccNotify());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMTransSuccNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of SmCsReflection's message list; if messages there were reordered, this would
      // return another message's descriptor.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[11]; }
    }

    /// <summary>
    /// The explicit IMessage implementation forwards to the static descriptor, so lookups by
    /// instance and by type agree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMTransSuccNotify() {
    }
    /// <summary>
    /// Strings are immutable, so copying the reference is enough. The nested FileAttr is copied
    /// through its own Clone rather than shared, and a null FileAttr stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMTransSuccNotify(SMTransSuccNotify other) : this() {
      hostName_ = other.hostName_;
      FileAttr = other.fileAttr_ != null ? other.FileAttr.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMTransSuccNotify Clone() {
      return new SMTransSuccNotify(this);
    }

    /// <summary>Field number for the "HostName" field.</summary>
    public const int HostNameFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null because proto3 treats the empty string as the unset default;
    /// the other methods test Length, never null.
    /// </summary>
    private string hostName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HostName {
      get { return hostName_; }
      set {
        // CheckNotNull throws on null, which keeps hostName_ non-null; assign "" to clear the
        // field.
        hostName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FileAttr" field.</summary>
    public const int FileAttrFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; both MergeFrom overloads allocate it on demand.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.FileAttr fileAttr_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.FileAttr FileAttr {
      get { return fileAttr_; }
      set {
        fileAttr_ = value;
      }
    }

    /// <summary>
    /// The as cast turns null or any other type into null, which the typed overload then reports as
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SMTransSuccNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMTransSuccNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HostName != other.HostName) return false;
      // object.Equals treats two nulls as equal and a single null as unequal before it reaches
      // FileAttr's own Equals.
      if (!object.Equals(FileAttr, other.FileAttr)) return false;
      return true;
    }

    /// <summary>
    /// Starts at 1 and XORs in only non-default fields, so a default message hashes to 1. An empty
    /// HostName hashes the same as an unset one, which matches Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HostName.Length != 0) hash ^= HostName.GetHashCode();
      if (fileAttr_ != null) hash ^= FileAttr.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Default fields are skipped, so on the wire an empty HostName is indistinguishable from one
    /// that was never set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HostName.Length != 0) {
        // A tag is (field number << 3) | wire type: (1 << 3) | 2 = 10 marks field 1 as
        // length-delimited.
        output.WriteRawTag(10);
        output.WriteString(HostName);
      }
      if (fileAttr_ != null) {
        // (2 << 3) | 2 = 18 marks field 2 as a length-delimited nested message.
        output.WriteRawTag(18);
        output.WriteMessage(FileAttr);
      }
    }

    /// <summary>
    /// Must mirror WriteTo field by field, or the size computed before writing would not match the
    /// bytes written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HostName.Length != 0) {
        // The 1 is the one-byte tag, which holds for field numbers below 16. ComputeStringSize
        // adds the length prefix and the UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HostName);
      }
      if (fileAttr_ != null) {
        // ComputeMessageSize includes the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FileAttr);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMTransSuccNotify other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so a source with an empty HostName leaves the current
      // value in place.
      if (other.HostName.Length != 0) {
        HostName = other.HostName;
      }
      if (other.fileAttr_ != null) {
        // The nested message is merged field by field rather than replaced, after being created if
        // this side has none.
        if (fileAttr_ == null) {
          fileAttr_ = new global::Google.Protobuf.WellKnownTypes.FileAttr();
        }
        FileAttr.MergeFrom(other.FileAttr);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which is what ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and their data discarded, so input carrying extra
            // fields still parses.
            input.SkipLastField();
            break;
          case 10: {
            // If the same scalar field appears twice, the later value wins.
            HostName = input.ReadString();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 merge into the same FileAttr instance instead of
            // replacing it.
            if (fileAttr_ == null) {
              fileAttr_ = new global::Google.Protobuf.WellKnownTypes.FileAttr();
            }
            input.ReadMessage(fileAttr_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///*** 具体需要转发的消息 ****
  ///服务器内部供C#Server使用的结构化消息定义
  ///文件传输状态结构
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class FileRecvState : pb::IMessage<FileRecvState> {
    private static readonly pb::MessageParser<FileRecvState> _parser = new pb::MessageParser<FileRecvState>(() => new FileRecvState());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FileRecvState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of SmCsReflection's message list.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileRecvState() {
    }
    /// <summary>
    /// All three fields are strings or an int, so copying the values yields a fully independent
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileRecvState(FileRecvState other) : this() {
      fileName_ = other.fileName_;
      fileMd5_ = other.fileMd5_;
      recvState_ = other.recvState_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FileRecvState Clone() {
      return new FileRecvState(this);
    }

    /// <summary>Field number for the "FileName" field.</summary>
    public const int FileNameFieldNumber = 1;
    private string fileName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileName {
      get { return fileName_; }
      set {
        fileName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FileMd5" field.</summary>
    public const int FileMd5FieldNumber = 2;
    private string fileMd5_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FileMd5 {
      get { return fileMd5_; }
      set {
        fileMd5_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "RecvState" field.</summary>
    public const int RecvStateFieldNumber = 3;
    /// <summary>
    /// Zero is the proto3 default and is never written; this class gives no meaning to particular
    /// values.
    /// </summary>
    private int recvState_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RecvState {
      get { return recvState_; }
      set {
        recvState_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FileRecvState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FileRecvState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FileName != other.FileName) return false;
      if (FileMd5 != other.FileMd5) return false;
      if (RecvState != other.RecvState) return false;
      return true;
    }

    /// <summary>
    /// Same scheme as the other messages: start at 1 and XOR in only non-default fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FileName.Length != 0) hash ^= FileName.GetHashCode();
      if (FileMd5.Length != 0) hash ^= FileMd5.GetHashCode();
      if (RecvState != 0) hash ^= RecvState.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FileName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FileName);
      }
      if (FileMd5.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FileMd5);
      }
      // Tag 24 = (3 << 3) | 0, a varint. A negative RecvState is sign-extended and takes ten bytes
      // on the wire.
      if (RecvState != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(RecvState);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FileName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileName);
      }
      if (FileMd5.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileMd5);
      }
      // ComputeInt32Size gives the varint length, so RecvState 1 costs 1 + 1 = 2 bytes and 300
      // costs 1 + 2 = 3.
      if (RecvState != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RecvState);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FileRecvState other) {
      if (other == null) {
        return;
      }
      if (other.FileName.Length != 0) {
        FileName = other.FileName;
      }
      if (other.FileMd5.Length != 0) {
        FileMd5 = other.FileMd5;
      }
      // Because zero is skipped, a merge can never reset a non-zero RecvState back to 0.
      if (other.RecvState != 0) {
        RecvState = other.RecvState;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            FileName = input.ReadString();
            break;
          }
          case 18: {
            FileMd5 = input.ReadString();
            break;
          }
          // Varint tag for field 3; a later occurrence overwrites an earlier one.
          case 24: {
            RecvState = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///OSS本地服-->C#服务器
  ///文件传输状态结构
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMFileRecvStateReq : pb::IMessage<SMFileRecvStateReq> {
    private static readonly pb::MessageParser<SMFileRecvStateReq> _parser = new pb::MessageParser<SMFileRecvStateReq>(() => new SMFileRecvStateReq());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMFileRecvStateReq> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 13 of SmCsReflection's message list.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMFileRecvStateReq() {
    }
    /// <summary>
    /// The list is cloned rather than shared, so adding to or clearing the copy leaves the
    /// original's list untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMFileRecvStateReq(SMFileRecvStateReq other) : this() {
      transSeq_ = other.transSeq_;
      hostName_ = other.hostName_;
      fileList_ = other.fileList_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMFileRecvStateReq Clone() {
      return new SMFileRecvStateReq(this);
    }

    /// <summary>Field number for the "TransSeq" field.</summary>
    public const int TransSeqFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is omitted from the wire, so a sequence number of 0 cannot be told
    /// apart from an unset one.
    /// </summary>
    private long transSeq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TransSeq {
      get { return transSeq_; }
      set {
        transSeq_ = value;
      }
    }

    /// <summary>Field number for the "HostName" field.</summary>
    public const int HostNameFieldNumber = 2;
    private string hostName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HostName {
      get { return hostName_; }
      set {
        hostName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "FileList" field.</summary>
    public const int FileListFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2. Each list element is written as its own length-delimited entry
    /// under that tag and read back through FileRecvState.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Google.Protobuf.WellKnownTypes.FileRecvState> _repeated_fileList_codec
        = pb::FieldCodec.ForMessage(26, global::Google.Protobuf.WellKnownTypes.FileRecvState.Parser);
    /// <summary>
    /// Readonly with no setter, so the list is never null and is changed only through its own
    /// methods such as Add and Clear.
    /// </summary>
    private readonly pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.FileRecvState> fileList_ = new pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.FileRecvState>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::Google.Protobuf.WellKnownTypes.FileRecvState> FileList {
      get { return fileList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SMFileRecvStateReq);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMFileRecvStateReq other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransSeq != other.TransSeq) return false;
      if (HostName != other.HostName) return false;
      // RepeatedField.Equals compares elements pairwise in order, so the same entries in a
      // different order are unequal.
      if(!fileList_.Equals(other.fileList_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TransSeq != 0L) hash ^= TransSeq.GetHashCode();
      if (HostName.Length != 0) hash ^= HostName.GetHashCode();
      // The list's hash is mixed in even when it is empty, unlike the scalar fields, which are
      // skipped at their defaults.
      hash ^= fileList_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TransSeq != 0L) {
        // Tag 8 = (1 << 3) | 0, a varint holding TransSeq.
        output.WriteRawTag(8);
        output.WriteInt64(TransSeq);
      }
      if (HostName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(HostName);
      }
      // Writes each element under tag 26; an empty list writes nothing.
      fileList_.WriteTo(output, _repeated_fileList_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TransSeq != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TransSeq);
      }
      if (HostName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HostName);
      }
      // Sums tag, length prefix and body for every element, using the same codec as WriteTo.
      size += fileList_.CalculateSize(_repeated_fileList_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMFileRecvStateReq other) {
      if (other == null) {
        return;
      }
      if (other.TransSeq != 0L) {
        TransSeq = other.TransSeq;
      }
      if (other.HostName.Length != 0) {
        HostName = other.HostName;
      }
      // Entries are appended, not replaced, so merging the same source twice leaves each of its
      // entries in the list twice.
      fileList_.Add(other.fileList_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TransSeq = input.ReadInt64();
            break;
          }
          case 18: {
            HostName = input.ReadString();
            break;
          }
          case 26: {
            // Each field-3 occurrence is appended, so the list keeps entries in the order they
            // appear on the wire.
            fileList_.AddEntriesFrom(input, _repeated_fileList_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///应答消息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMFileRecvStateRes : pb::IMessage<SMFileRecvStateRes> {
    private static readonly pb::MessageParser<SMFileRecvStateRes> _parser = new pb::MessageParser<SMFileRecvStateRes>(() => new SMFileRecvStateRes());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMFileRecvStateRes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 14 of SmCsReflection's message list.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMFileRecvStateRes() {
    }
    /// <summary>
    /// Both fields are immutable values, so a plain copy is independent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMFileRecvStateRes(SMFileRecvStateRes other) : this() {
      transSeq_ = other.transSeq_;
      hostName_ = other.hostName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMFileRecvStateRes Clone() {
      return new SMFileRecvStateRes(this);
    }

    /// <summary>Field number for the "TransSeq" field.</summary>
    public const int TransSeqFieldNumber = 1;
    private long transSeq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TransSeq {
      get { return transSeq_; }
      set {
        transSeq_ = value;
      }
    }

    /// <summary>Field number for the "HostName" field.</summary>
    public const int HostNameFieldNumber = 2;
    private string hostName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HostName {
      get { return hostName_; }
      set {
        hostName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SMFileRecvStateRes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMFileRecvStateRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransSeq != other.TransSeq) return false;
      if (HostName != other.HostName) return false;
      return true;
    }

    /// <summary>
    /// A message with TransSeq 0 and an empty HostName hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TransSeq != 0L) hash ^= TransSeq.GetHashCode();
      if (HostName.Length != 0) hash ^= HostName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 varint; a negative TransSeq takes ten bytes.
      if (TransSeq != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TransSeq);
      }
      if (HostName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(HostName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ComputeInt64Size gives the varint length, so TransSeq 1 costs 1 + 1 = 2 bytes.
      if (TransSeq != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TransSeq);
      }
      if (HostName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HostName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMFileRecvStateRes other) {
      if (other == null) {
        return;
      }
      // A zero TransSeq in the source leaves the current value in place.
      if (other.TransSeq != 0L) {
        TransSeq = other.TransSeq;
      }
      if (other.HostName.Length != 0) {
        HostName = other.HostName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            TransSeq = input.ReadInt64();
            break;
          }
          case 18: {
            HostName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///*** OSS本地服-->C#服务器 ****
  ///服务器内部供C#Server使用的结构化消息定义
  ///取消传输通知
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public sealed class SMCancelTransNotify : pb::IMessage<SMCancelTransNotify> {
    private static readonly pb::MessageParser<SMCancelTransNotify> _parser = new pb::MessageParser<SMCancelTransNotify>(() => new SMCancelTransNotify());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SMCancelTransNotify> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 of SmCsReflection's message list.
      get { return global::Google.Protobuf.WellKnownTypes.SmCsReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMCancelTransNotify() {
    }
    /// <summary>
    /// Same fields, tags and wire types as SMFileRecvStateRes, so bytes of either parse as the
    /// other; the receiver has to know the type from context.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMCancelTransNotify(SMCancelTransNotify other) : this() {
      transSeq_ = other.transSeq_;
      hostName_ = other.hostName_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SMCancelTransNotify Clone() {
      return new SMCancelTransNotify(this);
    }

    /// <summary>Field number for the "TransSeq" field.</summary>
    public const int TransSeqFieldNumber = 1;
    private long transSeq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TransSeq {
      get { return transSeq_; }
      set {
        transSeq_ = value;
      }
    }

    /// <summary>Field number for the "HostName" field.</summary>
    public const int HostNameFieldNumber = 2;
    private string hostName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HostName {
      get { return hostName_; }
      set {
        hostName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SMCancelTransNotify);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SMCancelTransNotify other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TransSeq != other.TransSeq) return false;
      if (HostName != other.HostName) return false;
      return true;
    }

    /// <summary>
    /// Non-default fields only, starting from 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TransSeq != 0L) hash ^= TransSeq.GetHashCode();
      if (HostName.Length != 0) hash ^= HostName.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 as a varint under tag 8, then field 2 as a length-delimited string under tag 18,
      // each only when non-default.
      if (TransSeq != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(TransSeq);
      }
      if (HostName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(HostName);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TransSeq != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TransSeq);
      }
      if (HostName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HostName);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SMCancelTransNotify other) {
      if (other == null) {
        return;
      }
      // Non-default values only overwrite, as in the other messages.
      if (other.TransSeq != 0L) {
        TransSeq = other.TransSeq;
      }
      if (other.HostName.Length != 0) {
        HostName = other.HostName;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Tag 8 reads TransSeq; unknown tags fall through to SkipLastField.
          case 8: {
            TransSeq = input.ReadInt64();
            break;
          }
          case 18: {
            HostName = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
