/*
 * Implements ICommunication by turning each call into a unary request on the CommunicationService
 * stub. Calls that need a session token read it from the token provider at call time, except
 * SendMessageToUser, whose caller passes it in. The remote-command call decodes a CUser from its
 * byte input and returns a CBinarySerializer-encoded CRemoteCommand. Null strings and arrays
 * become empty values first, because protobuf setters and ByteString.CopyFrom reject null.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using SwBot.Model;
using SwBot.Model.Enums;
using GrpcServer = SwBot.GrpcServer;

namespace RemotingData.Grpc;

public class GrpcCommunicationClient : ICommunication
{
    private readonly GrpcServer.CommunicationService.CommunicationServiceClient _client;
    /// <summary>
    /// Invoked on every request rather than once at construction, so a token obtained or refreshed
    /// later is still picked up.
    /// </summary>
    private readonly Func<string> _tokenProvider;

    public GrpcCommunicationClient(Channel channel, Func<string> tokenProvider)
    {
        _client        = new GrpcServer.CommunicationService.CommunicationServiceClient(channel);
        _tokenProvider = tokenProvider;
    }

    public bool CheckUserInfo(CUserInfo userInfo) => _client.CheckUserInfo(new GrpcServer.CheckUserInfoRequest
    {
        Nickname    = userInfo.Username ?? string.Empty,
        Screenshot  = ByteString.CopyFrom(userInfo.Stream ?? new byte[0])
    }).Value;

    public void SendMessageToUser(string token, string message, bool isDisableNotification) =>
        _client.SendMessageToUser(new GrpcServer.SendMessageRequest
        {
            Token               = token ?? string.Empty,
            Message             = message ?? string.Empty,
            DisableNotification = isDisableNotification
        });

    public string GetQuizImagesVersion() => _client.GetQuizImagesVersion(new Empty()).Version;

    public byte[] GetQuizImages() =>
        throw new NotSupportedException(
            "GetQuizImages is no longer served over gRPC; quiz images are downloaded over plain HTTP.");

    public byte[] GetRemoteCommandFromServer(byte[] content)
    {
        CUser user = CBinarySerializer.Deserialize<CUser>(content);
        GrpcServer.RemoteCommandReply reply = _client.GetRemoteCommand(new GrpcServer.RemoteCommandRequest
        {
            Token        = _tokenProvider() ?? string.Empty,
            InstanceName = user.InstanceName ?? string.Empty
        });

        // An Argument of 0 yields an empty argument list. Any other value becomes one string, so
        // 42 becomes ["42"].
        string[] args = reply.Argument != 0 ? new[] { reply.Argument.ToString() } : new string[0];
        // CommandType is cast straight to RemoteCommand, so the numeric values of the server and
        // local enums must match.
        return CBinarySerializer.Serialize<CRemoteCommand>(new CRemoteCommand((RemoteCommand)reply.CommandType, args));
    }

    public void SendScreenToUser(byte[] userSpec, byte[] stream, string caption) =>
        _client.SendScreenToUser(new GrpcServer.SendScreenRequest
        {
            Token       = _tokenProvider() ?? string.Empty,
            ImageData   = ByteString.CopyFrom(stream ?? new byte[0]),
            Caption     = caption ?? string.Empty
        });
}
