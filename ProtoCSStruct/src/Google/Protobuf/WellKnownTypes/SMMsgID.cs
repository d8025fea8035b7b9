/*
 * Protobuf message IDs, with OriginalName keeping each SM_MSGID_ name from the .proto file.
 * Requests and their responses take adjacent numbers, such as 11 and 12, 13 and 14, or 15 and 16.
 * None, the zero value, is what an unset ID field reads as.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace Google.Protobuf.WellKnownTypes {

  /// <summary>
  ///SmClientService间通讯消息定义
  /// </summary>
  public enum SMMsgID {
    [pbr::OriginalName("SM_MSGID_NONE")] None = 0,
    /// <summary>
    /// Ping sits at 10, leaving 1 to 9 unassigned.
    /// </summary>
    [pbr::OriginalName("SM_MSGID_PING")] Ping = 10,
    /// <summary>
    ///客户端注册
    /// </summary>
    [pbr::OriginalName("SM_MSGID_CLIENT_REG_REQ")] ClientRegReq = 11,
    [pbr::OriginalName("SM_MSGID_CLIENT_REG_RES")] ClientRegRes = 12,
    /// <summary>
    ///控制台命令
    /// </summary>
    [pbr::OriginalName("SM_MSGID_CONSOLE_COMMAND_REQ")] ConsoleCommandReq = 13,
    [pbr::OriginalName("SM_MSGID_CONSOLE_COMMAND_RES")] ConsoleCommandRes = 14,
    /// <summary>
    ///Agent执行命令
    /// </summary>
    [pbr::OriginalName("SM_MSGID_AGENT_DO_COMMAND_REQ")] AgentDoCommandReq = 15,
    [pbr::OriginalName("SM_MSGID_AGENT_DO_COMMAND_RES")] AgentDoCommandRes = 16,
    /// <summary>
    ///传输文件
    /// </summary>
    [pbr::OriginalName("SM_MSGID_TRANS_FILE_NOTIFY")] TransFileNotify = 17,
    /// <summary>
    /// No member takes 18, so FileContentReq and FileContentRes pair as 19 and 20.
    /// </summary>
    [pbr::OriginalName("SM_MSGID_FILE_CONTENT_REQ")] FileContentReq = 19,
    [pbr::OriginalName("SM_MSGID_FILE_CONTENT_RES")] FileContentRes = 20,
    [pbr::OriginalName("SM_MSGID_FILE_RECV_STATE_REQ")] FileRecvStateReq = 21,
    [pbr::OriginalName("SM_MSGID_FILE_RECV_STATE_RES")] FileRecvStateRes = 22,
    /// <summary>
    /// CancelTransNotify has no paired response value.
    /// </summary>
    [pbr::OriginalName("SM_MSGID_CANCEL_TRANS_NOTIFY")] CancelTransNotify = 23,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
