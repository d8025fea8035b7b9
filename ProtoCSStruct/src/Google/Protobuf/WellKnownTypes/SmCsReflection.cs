/*
 * Descriptor builds the package "sm" file once, on first read, from a table of (class, parser,
 * fields) tuples. Each message class finds its own entry through DescriptorIndex, which must equal
 * that tuple's position in the table. The generic base class runs parsing, merging, sizing,
 * writing, cloning and equality through a single UnknownFieldSet. So no field of these messages is
 * ever decoded into a typed member.
 */
#pragma warning disable 1591, 0612, 3021
// The file descriptor of the SM messages (sm_cs.proto), built in code from the message classes'
// fields, and the SM messages whose fields no code here reads: they carry their fields as
// unknown fields, which they write back unchanged.
using System.Linq;
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using T = global::Google.Protobuf.Reflection.FieldDescriptorProto.Types.Type;
namespace Google.Protobuf.WellKnownTypes {

  public static partial class SmCsReflection {
    private static pbr::FileDescriptor descriptor;
    public static pbr::FileDescriptor Descriptor {
      // Builds on the first access and returns the same FileDescriptor afterwards, so every
      // message class shares one descriptor instance.
      get { return descriptor ?? (descriptor = Build()); }
    }

    // One entry per message, in MessageTypes order: class, parser, fields.
    private static pbr::FileDescriptor Build() {
      // Package "sm" is why the field type names below are fully qualified with a leading dot,
      // such as ".sm.FileAttr" and ".sm.ResResultCode".
      var file = new pbr::FileDescriptorProto { Name = "sm_cs.proto", Package = "sm", Syntax = "proto3" };
      // Mirrors the CLR enum ResResultCode. Each member becomes a value named "ResResultCode_"
      // plus the member name, numbered by its integer, so a member X = 3 would give
      // ResResultCode_X = 3.
      file.EnumType.Add(new pbr::EnumDescriptorProto { Name = "ResResultCode", Value = {
        System.Enum.GetValues(typeof(ResResultCode)).Cast<ResResultCode>().Select(v => new pbr::EnumValueDescriptorProto { Name = "ResResultCode_" + v, Number = (int)v }) } });
      // Order matters: the built MessageTypes follow this array, and each class's DescriptorIndex
      // names its position here (SMPing 0, FileAttr 7, SMFileContentRes 10). Reordering or
      // inserting tuples without updating those indexes makes a class report another message's
      // descriptor.
      var types = new (System.Type type, pb::MessageParser parser, pbr::FieldDescriptorProto[] fields)[] {
        (typeof(SMPing), SMPing.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMClientRegReq), SMClientRegReq.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMClientRegRes), SMClientRegRes.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMConsoleCommandReq), SMConsoleCommandReq.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMConsoleCommandRes), SMConsoleCommandRes.Parser, new[] {
          F("Command", 1, T.String), F("Message", 2, T.String), F("Nonewline", 3, T.Int32) }),
        (typeof(SMAgentDoCommandReq), SMAgentDoCommandReq.Parser, new[] {
          F("SeqNum", 1, T.Int32), F("ServerId", 2, T.Uint32), F("Command", 3, T.String),
          F("ExeFileName", 4, T.String), F("CmdArgs", 5, T.String), F("WorkPath", 6, T.String),
          F("StopTimeout", 7, T.Int32), F("CenterName", 8, T.String), F("FileList", 9, T.Message, ".sm.FileAttr", true),
          F("TestMode", 10, T.Int32) }),
        (typeof(SMAgentDoCommandRes), SMAgentDoCommandRes.Parser, new[] {
          F("SeqNum", 1, T.Int32), F("ServerId", 2, T.Uint32), F("Command", 3, T.String),
          F("ResultCode", 4, T.Enum, ".sm.ResResultCode"), F("Result", 5, T.String), F("HostName", 6, T.String),
          F("AddInfo", 7, T.String), F("ServerIdStr", 8, T.String), F("ServerType", 9, T.String) }),
        (typeof(FileAttr), FileAttr.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMTransFileNotify), SMTransFileNotify.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMFileContentReq), SMFileContentReq.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMFileContentRes), SMFileContentRes.Parser, new pbr::FieldDescriptorProto[0]),
        (typeof(SMTransSuccNotify), SMTransSuccNotify.Parser, new[] {
          F("HostName", 1, T.String), F("FileAttr", 2, T.Message, ".sm.FileAttr") }),
        (typeof(FileRecvState), FileRecvState.Parser, new[] {
          F("FileName", 1, T.String), F("FileMd5", 2, T.String), F("RecvState", 3, T.Int32) }),
        (typeof(SMFileRecvStateReq), SMFileRecvStateReq.Parser, new[] {
          F("TransSeq", 1, T.Int64), F("HostName", 2, T.String), F("FileList", 3, T.Message, ".sm.FileRecvState", true) }),
        (typeof(SMFileRecvStateRes), SMFileRecvStateRes.Parser, new[] {
          F("TransSeq", 1, T.Int64), F("HostName", 2, T.String) }),
        (typeof(SMCancelTransNotify), SMCancelTransNotify.Parser, new[] {
          F("TransSeq", 1, T.Int64), F("HostName", 2, T.String) }),
      };
      // Each tuple becomes a DescriptorProto named after the CLR type's simple name, holding its
      // fields in the order listed.
      foreach (var m in types) {
        var message = new pbr::DescriptorProto { Name = m.type.Name };
        message.Field.Add(m.fields);
        file.MessageType.Add(message);
      }
      // Serializes the assembled proto and hands it to the runtime with no dependencies and no
      // extensions, with ResResultCode as the only generated enum. Each message info pairs its
      // class and parser with property names copied from its field names, so the runtime looks for
      // CLR properties with those names. Opaque messages get an empty name list. Oneofs, nested
      // enums, extensions and nested types are all null.
      return pbr::FileDescriptor.FromGeneratedCode(pb::MessageExtensions.ToByteArray(file), new pbr::FileDescriptor[0],
        new pbr::GeneratedClrTypeInfo(new[] { typeof(ResResultCode) }, null, types.Select(m =>
          new pbr::GeneratedClrTypeInfo(m.type, m.parser, m.fields.Select(f => f.Name).ToArray(), null, null, null, null)).ToArray()));
    }

    /// <summary>
    /// JsonName repeats the name, and the label is Optional unless repeated is true. TypeName is
    /// set only when given, which message and enum fields need. For example, F("FileList", 9,
    /// T.Message, ".sm.FileAttr", true) is a repeated FileAttr at number 9.
    /// </summary>
    private static pbr::FieldDescriptorProto F(string name, int number, T type, string typeName = null, bool repeated = false) {
      var field = new pbr::FieldDescriptorProto { Name = name, JsonName = name, Number = number, Type = type,
        Label = repeated ? pbr::FieldDescriptorProto.Types.Label.Repeated : pbr::FieldDescriptorProto.Types.Label.Optional };
      if (typeName != null) field.TypeName = typeName;
      return field;
    }
  }


  /// <summary>
  /// An SM message kept as its unknown fields: what is read is written back unchanged.
  /// </summary>
  public abstract class SmOpaqueMessage<M> : pb::IMessage<M> where M : SmOpaqueMessage<M>, new() {
    /// <summary>
    /// The only state: every field read from input, kept by number with its wire data. It is null
    /// while nothing has been read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Position of this message in the tuple table of SmCsReflection.Build; each sealed subclass
    /// returns a constant.
    /// </summary>
    protected abstract int DescriptorIndex { get; }

    /// <summary>
    /// The descriptor is looked up by index in the shared file, so the first read of it also
    /// triggers Build.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return SmCsReflection.Descriptor.MessageTypes[DescriptorIndex]; }
    }

    /// <summary>
    /// The new() constraint lets the base class create the concrete subclass and hand it a clone of
    /// the unknown field set.
    /// </summary>
    public M Clone() {
      var clone = new M();
      clone._unknownFields = pb::UnknownFieldSet.Clone(_unknownFields);
      return clone;
    }

    public override bool Equals(object other) {
      return Equals(other as M);
    }

    /// <summary>
    /// Equal when it is the same instance, or when both unknown field sets compare equal. The
    /// static object.Equals makes two empty messages (both null) equal. A null argument, or a
    /// different message type cast to null by Equals(object), gives false.
    /// </summary>
    public bool Equals(M other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      return ReferenceEquals(other, this) || Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Empty messages hash to 1; otherwise the hash is the field set's, matching what Equals
    /// compares.
    /// </summary>
    public override int GetHashCode() {
      return _unknownFields != null ? _unknownFields.GetHashCode() : 1;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only the stored fields, so an empty message emits zero bytes, matching CalculateSize
    /// returning 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      return _unknownFields != null ? _unknownFields.CalculateSize() : 0;
    }

    /// <summary>
    /// Merging null changes nothing; otherwise the other message's stored fields are merged into
    /// this one's set.
    /// </summary>
    public void MergeFrom(M other) {
      if (other != null) {
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
      }
    }

    /// <summary>
    /// Runs until ReadTag returns 0, at the end of input or of the current length limit. Each
    /// MergeFieldFrom call consumes the field whose tag was just read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      while (input.ReadTag() != 0) {
        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
      }
    }
  }

  public sealed class SMPing : SmOpaqueMessage<SMPing> {
    public static pb::MessageParser<SMPing> Parser { get; } = new pb::MessageParser<SMPing>(() => new SMPing());
    protected override int DescriptorIndex { get { return 0; } }
  }

  public sealed class SMClientRegReq : SmOpaqueMessage<SMClientRegReq> {
    public static pb::MessageParser<SMClientRegReq> Parser { get; } = new pb::MessageParser<SMClientRegReq>(() => new SMClientRegReq());
    protected override int DescriptorIndex { get { return 1; } }
  }

  public sealed class SMClientRegRes : SmOpaqueMessage<SMClientRegRes> {
    public static pb::MessageParser<SMClientRegRes> Parser { get; } = new pb::MessageParser<SMClientRegRes>(() => new SMClientRegRes());
    protected override int DescriptorIndex { get { return 2; } }
  }

  public sealed class SMConsoleCommandReq : SmOpaqueMessage<SMConsoleCommandReq> {
    public static pb::MessageParser<SMConsoleCommandReq> Parser { get; } = new pb::MessageParser<SMConsoleCommandReq>(() => new SMConsoleCommandReq());
    protected override int DescriptorIndex { get { return 3; } }
  }

  /// <summary>
  /// Index 7 is FileAttr's position in Build's table. Fields typed ".sm.FileAttr" in other messages
  /// resolve to this entry.
  /// </summary>
  public sealed class FileAttr : SmOpaqueMessage<FileAttr> {
    public static pb::MessageParser<FileAttr> Parser { get; } = new pb::MessageParser<FileAttr>(() => new FileAttr());
    protected override int DescriptorIndex { get { return 7; } }
  }

  public sealed class SMTransFileNotify : SmOpaqueMessage<SMTransFileNotify> {
    public static pb::MessageParser<SMTransFileNotify> Parser { get; } = new pb::MessageParser<SMTransFileNotify>(() => new SMTransFileNotify());
    protected override int DescriptorIndex { get { return 8; } }
  }

  public sealed class SMFileContentReq : SmOpaqueMessage<SMFileContentReq> {
    public static pb::MessageParser<SMFileContentReq> Parser { get; } = new pb::MessageParser<SMFileContentReq>(() => new SMFileContentReq());
    protected override int DescriptorIndex { get { return 9; } }
  }

  public sealed class SMFileContentRes : SmOpaqueMessage<SMFileContentRes> {
    public static pb::MessageParser<SMFileContentRes> Parser { get; } = new pb::MessageParser<SMFileContentRes>(() => new SMFileContentRes());
    protected override int DescriptorIndex { get { return 10; } }
  }
}
