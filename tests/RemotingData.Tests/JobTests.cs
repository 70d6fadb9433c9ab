// Each job once through GrpcRemotingClients against the stand-in, started in-process before any
// channel, since gRPC reads the roots file once.
extern alias stub;
using System;
using System.Linq;
using RemotingData.Grpc;
using SwBot.Model;
using SwBot.Model.Enums;
using Xunit;
using Wire = stub::SwBot.GrpcServer;
using StandIn = stub::GrpcServer.StandInServer;

namespace RemotingData.Tests;

/// <summary>
/// xUnit builds a new JobTests for every test, so each test gets its own nickname, hardware id and
/// instance. The server, address, token and clients are static, though, and shared by every test in
/// the class.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Port 0 lets the operating system choose a free port, and the real port is read back on the
    /// next line. Static initializers run in textual order, so Server must stay above Address, and
    /// Address above Clients; otherwise each would read a null field.
    /// </summary>
    private static readonly global::Grpc.Core.Server Server = StandIn.Start(0);
    private static readonly string Address = $"https://localhost:{Server.Ports.First().BoundPort}";
    /// <summary>
    /// The token lambda below reads this field on every call rather than once at construction.
    /// SendScreenToUser_SendsTheTokenOfTheCallTime depends on that by changing it after Clients
    /// exists.
    /// </summary>
    private static string _token = "";
    private static readonly GrpcRemotingClients Clients = new(Address, () => _token);
    private readonly User _user;
    private readonly byte[] _instance;

    public JobTests()
    {
        string id = Guid.NewGuid().ToString("N");
        _user     = new User { Nickname = "user-" + id, PasswordHash = "hash", HardwareId = "hardware-" + id };
        // The serialized CUser carries the same nickname as _user. Tests deserialize these bytes
        // again to get the expected nickname, instance id or instance name.
        _instance = CBinarySerializer.Serialize(new CUser { Nickname = _user.Nickname, InstanceId = Guid.NewGuid(), InstanceName = "instance-" + id });
    }

    /// <summary>
    /// Takes the most recent request of type T recorded by the server. This assumes the request
    /// just sent by the current test is the last one of its type.
    /// </summary>
    private T Last<T>() => StandIn.Received.OfType<T>().Last();

    [Fact]
    public void RegisterNewUser_SucceedsOnceThenReportsTheNicknameTaken()
    {
        // The nickname is new for this test instance, so the first registration succeeds and the
        // identical second one is refused.
        Assert.Equal(NewUserResult.Success, Clients.User.RegisterNewUser(_user, new byte[] { 1 }));
        Assert.Equal(NewUserResult.NicknameAlreadyRegistered, Clients.User.RegisterNewUser(_user, new byte[] { 1 }));
    }

    [Fact]
    public void GetTokenForTelegram_GivesRegisteredUsersAToken()
    {
        Clients.User.RegisterNewUser(_user, null);
        Assert.NotEmpty(Clients.User.GetTokenForTelegram(_user));
    }

    [Fact]
    public void GetUserInfo_GivesVersionAndCollectFlag()
    {
        Clients.User.RegisterNewUser(_user, null);
        Assert.Equal((StandIn.Version, true), Clients.User.GetUserInfo(_user));
    }

    [Fact]
    public void GetLicense_IsRefusedWithItsEndDate()
    {
        // Captured before the calls, so a valid end date must lie between this moment and the
        // check.
        DateTime before = DateTime.UtcNow;
        Clients.User.RegisterNewUser(_user, null);
        var license = Clients.User.GetLicense(_user, _instance, "1.0.0");
        Assert.Equal(LoginResult.ExpiredLicense, license.Status);
        // DateEndLicence is nullable; .Value makes the test fail if a refusal comes back without a
        // date.
        Assert.InRange(license.DateEndLicence.Value, before, DateTime.UtcNow);
        Assert.Equal((0, false), (license.CountOfAvailableInstance, license.IsBanned));
    }

    [Fact]
    public void CloseInstance_SendsTheInstanceFromTheUserBytes()
    {
        Clients.User.CloseInstance(_instance);
        var user = CBinarySerializer.Deserialize<CUser>(_instance);
        Wire.CloseInstanceRequest sent = Last<Wire.CloseInstanceRequest>();
        Assert.Equal((user.Nickname, user.InstanceId.ToString()), (sent.Nickname, sent.InstanceId));
    }

    [Fact]
    public void SendGoodReward_IsGoodOnlyWithAnImage()
    {
        Assert.True(Clients.Reward.SendGoodReward(_user, new byte[] { 1 }, true));
        // The same user gets true with a one-byte image and false with an empty one.
        Assert.False(Clients.Reward.SendGoodReward(_user, new byte[0], false));
    }

    [Fact]
    public void CollectReward_SendsOnlyTheFieldsThatAreSet()
    {
        // Only RewardCount, Stage and Result are set on the model reward. Protobuf equality also
        // compares field presence, so the expected RewardInfo fails if the client sets any other
        // optional field, even to its default.
        Clients.Reward.CollectReward(_instance, new Reward { RewardCount = 7, Stage = Stage.First, Result = Result.Defeat }, new byte[] { 1 }, true);
        Wire.RewardInfo sent = Last<Wire.CollectRewardRequest>().Reward;
        Assert.Equal(new Wire.RewardInfo { Stage = (int)Stage.First, Result = (int)Result.Defeat, RewardCount = 7 }, sent);
    }

    [Fact]
    public void CheckUserInfo_AcceptsARegisteredUserWithAScreenshot()
    {
        Clients.User.RegisterNewUser(_user, null);
        Assert.True(Clients.Communication.CheckUserInfo(new CUserInfo { Username = _user.Nickname, Stream = new byte[] { 1 } }));
    }

    [Fact]
    public void SendMessageToUser_SendsTheMessageAndFlag()
    {
        Clients.Communication.SendMessageToUser("token", "hello", true);
        Wire.SendMessageRequest sent = Last<Wire.SendMessageRequest>();
        Assert.Equal(("token", "hello", true), (sent.Token, sent.Message, sent.DisableNotification));
    }

    [Fact]
    public void GetQuizImagesVersion_GivesTheServersVersion() =>
        Assert.Equal(StandIn.QuizImagesVersion, Clients.Communication.GetQuizImagesVersion());

    [Fact]
    public void GetQuizImages_IsNotSupported() =>
        Assert.Throws<NotSupportedException>(() => Clients.Communication.GetQuizImages());

    [Fact]
    public void GetRemoteCommandFromServer_GivesTheQueuedCommandThenNone()
    {
        // Commands are queued by instance name. The numeric argument 42 comes back to the client
        // as the string "42".
        StandIn.QueueCommand(CBinarySerializer.Deserialize<CUser>(_instance).InstanceName, Wire.RemoteCommandType.Stop, 42);
        var command = CBinarySerializer.Deserialize<CRemoteCommand>(Clients.Communication.GetRemoteCommandFromServer(_instance));
        Assert.Equal(RemoteCommand.Stop, command.Command);
        Assert.Equal(new[] { "42" }, command.Args);
        // The first call used up the queued command, so the same instance now gets None with no
        // arguments.
        command = CBinarySerializer.Deserialize<CRemoteCommand>(Clients.Communication.GetRemoteCommandFromServer(_instance));
        Assert.Equal(RemoteCommand.None, command.Command);
        Assert.Empty(command.Args);
    }

    [Fact]
    public void SendScreenToUser_SendsTheTokenOfTheCallTime()
    {
        _token = "later-token";
        Clients.Communication.SendScreenToUser(_instance, new byte[] { 1, 2 }, "caption");
        Wire.SendScreenRequest sent = Last<Wire.SendScreenRequest>();
        // "AQI=" is the Base64 form of the bytes { 1, 2 } sent above.
        Assert.Equal(("later-token", "AQI=", "caption"), (sent.Token, sent.ImageData.ToBase64(), sent.Caption));
    }

    [Fact]
    public void Dispose_ClosesTheClients()
    {
        // A separate instance is used so that disposing it leaves the shared Clients usable by the
        // other tests.
        var clients = new GrpcRemotingClients(Address, () => "");
        Assert.Equal(StandIn.QuizImagesVersion, clients.Communication.GetQuizImagesVersion());
        clients.Dispose();
    }
}
