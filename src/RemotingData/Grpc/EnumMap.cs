/*
 * Translates the result codes returned by the gRPC server into the application's own LoginResult
 * and NewUserResult enums. Each member is a switch over the server enum, with one arm per known
 * code and a discard arm last.
 */
using SwBot.Model.Enums;
using GrpcServer = SwBot.GrpcServer;

namespace RemotingData.Grpc;

// explicit switch rather than Enum.Parse: keeps the mapping obvious and lets an
// unknown future enum value degrade to a safe default instead of throwing.
internal static class EnumMap
{
    /// <summary>
    /// Any code not listed here, including one the server adds later, maps to
    /// WrongPasswordOrNickname, so callers see a failed login rather than a success.
    /// </summary>
    public static LoginResult ToLoginResult(GrpcServer.LoginResult status) => status switch
    {
        GrpcServer.LoginResult.Success                    => LoginResult.Success,
        GrpcServer.LoginResult.WrongPasswordOrNickname    => LoginResult.WrongPasswordOrNickname,
        GrpcServer.LoginResult.WrongHardwareId            => LoginResult.WrongHardwareId,
        GrpcServer.LoginResult.ExpiredLicense             => LoginResult.ExpiredLicense,
        GrpcServer.LoginResult.AlreadyMaxInstanceOpened   => LoginResult.AlreadyMaxInstanceOpened,
        GrpcServer.LoginResult.SwBotManagerAlreadyOpened  => LoginResult.SwBotManagerAlreadyOpened,
        _                                                => LoginResult.WrongPasswordOrNickname,
    };

    /// <summary>
    /// Unlisted codes fall back to NicknameAlreadyRegistered, which callers read as a failed
    /// registration.
    /// </summary>
    public static NewUserResult ToNewUserResult(GrpcServer.NewUserResult result) => result switch
    {
        GrpcServer.NewUserResult.Success                 => NewUserResult.Success,
        GrpcServer.NewUserResult.NicknameAlreadyRegistered => NewUserResult.NicknameAlreadyRegistered,
        GrpcServer.NewUserResult.TryCreateSecondAccount  => NewUserResult.TryCreateSecondAccount,
        _                                               => NewUserResult.NicknameAlreadyRegistered,
    };
}
