/********************************************************************************
** desc:  客户端的proto接口
*********************************************************************************/

using System;

/// <summary>
/// Client proto entry that pairs an opcode with struct types and a stream handler.
/// </summary>
public interface IProtoItem
{
    /// <summary>
    /// Read-only, unlike the settable types and opcode below.
    /// </summary>
    bool hasListen { get; }

    Type protoStructType { get; set; }
    Type protoStructAliasType { get; set; }
    int opcode { get; set; }

    void Handle(System.IO.Stream stream);
}
