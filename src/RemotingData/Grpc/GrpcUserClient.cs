/*
 * Implements IUser over the UserService stub on a shared channel. Each call sends a User's
 * credentials, or the CUser decoded from a CBinarySerializer payload, and the result codes come
 * back through EnumMap.
 */
using System;
using Google.Protobuf;
using Grpc.Core;
using SwBot.Model;
using SwBot.Model.Enums;
using GrpcServer = SwBot.GrpcServer;

namespace RemotingData.Grpc;

public class GrpcUserClient : IUser
{
    private readonly GrpcServer.UserService.UserServiceClient _client;

    public GrpcUserClient(Channel channel) => _client = new GrpcServer.UserService.UserServiceClient(channel);

    public NewUserResult RegisterNewUser(User user, byte[] userInfo) => EnumMap.ToNewUserResult(_client.RegisterNewUser(new GrpcServer.RegisterRequest
    {
        Nickname    = user.Nickname,
        PasswordHash = user.PasswordHash,
        HardwareId  = user.HardwareId,
        UserInfo    = ByteString.CopyFrom(userInfo ?? new byte[0])
    }).Result);

    public string GetTokenForTelegram(User user) => _client.GetTokenForTelegram(new GrpcServer.UserHardwareRequest
    {
        Username    = user.Nickname,
        PasswordHash = user.PasswordHash,
        HardwareId  = user.HardwareId
    }).Token;

    public (string AvailableVersion, bool CollectRewards) GetUserInfo(User user)
    {
        GrpcServer.GetUserInfoReply reply = _client.GetUserInfo(new GrpcServer.UserRequest
        {
            Username    = user.Nickname,
            PasswordHash = user.PasswordHash
        });
        return (reply.AvailableVersion, reply.CollectRewards);
    }

    public (LoginResult Status, DateTime? DateEndLicence, int CountOfAvailableInstance, bool IsBanned) GetLicense(User user, byte[] userSpec, string version)
    {
        CUser instance = CBinarySerializer.Deserialize<CUser>(userSpec);
        GrpcServer.LicenseReply reply = _client.GetLicense(new GrpcServer.LicenseRequest
        {
            Nickname    = user.Nickname,
            PasswordHash = user.PasswordHash,
            HardwareId  = user.HardwareId,
            InstanceId  = instance.InstanceId.ToString(),
            InstanceName = instance.InstanceName ?? string.Empty,
            Version     = version ?? string.Empty
        });
        return (EnumMap.ToLoginResult(reply.Status), reply.DateEndLicence?.ToDateTime(), reply.CountOfAvailableInstance, reply.IsBanned);
    }

    public void CloseInstance(byte[] userSpec)
    {
        CUser user = CBinarySerializer.Deserialize<CUser>(userSpec);
        _client.CloseInstance(new GrpcServer.CloseInstanceRequest
        {
            Nickname    = user.Nickname,
            InstanceId  = user.InstanceId.ToString()
        });
    }
}
