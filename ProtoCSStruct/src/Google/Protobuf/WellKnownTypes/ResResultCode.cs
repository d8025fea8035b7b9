using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace Google.Protobuf.WellKnownTypes {

  /// <summary>
  /// Generated protobuf enum. The numbers are wire values, and OriginalName holds the name used in
  /// the .proto file, so renumbering breaks peers that already use these values.
  /// </summary>
  public enum ResResultCode {
    /// <summary>
    ///返回结果
    /// </summary>
    [pbr::OriginalName("ResResultCode_NoRes")] NoRes = 0,
    /// <summary>
    /// Success is 1, not 0, because 0 is reserved for NoRes.
    /// </summary>
    [pbr::OriginalName("ResResultCode_Success")] Success = 1,
    [pbr::OriginalName("ResResultCode_Fail")] Fail = 2,
    [pbr::OriginalName("ResResultCode_Exception")] Exception = 3,
    [pbr::OriginalName("ResResultCode_TimeOut")] TimeOut = 4,
    [pbr::OriginalName("ResResultCode_Running")] Running = 5,
    [pbr::OriginalName("ResResultCode_NotRunning")] NotRunning = 6,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
