// The rules the jobs rest on: the result-code mapping and the wire form of the completed messages.
using Google.Protobuf;
using RemotingData.Grpc;
using SwBot.GrpcServer;
using Xunit;
using Model = SwBot.Model.Enums;

namespace RemotingData.Tests;

public class RuleTests
{
    /// <summary>
    /// Every defined wire code maps to the model value of the same name. Unspecified and an
    /// undefined value such as 99 both fall back to WrongPasswordOrNickname.
    /// </summary>
    [Theory]
    [InlineData(LoginResult.Success, Model.LoginResult.Success)]
    [InlineData(LoginResult.WrongPasswordOrNickname, Model.LoginResult.WrongPasswordOrNickname)]
    [InlineData(LoginResult.WrongHardwareId, Model.LoginResult.WrongHardwareId)]
    [InlineData(LoginResult.ExpiredLicense, Model.LoginResult.ExpiredLicense)]
    [InlineData(LoginResult.AlreadyMaxInstanceOpened, Model.LoginResult.AlreadyMaxInstanceOpened)]
    [InlineData(LoginResult.SwBotManagerAlreadyOpened, Model.LoginResult.SwBotManagerAlreadyOpened)]
    [InlineData(LoginResult.Unspecified, Model.LoginResult.WrongPasswordOrNickname)]
    [InlineData((LoginResult)99, Model.LoginResult.WrongPasswordOrNickname)]
    public void ToLoginResult_MapsEachCodeAndFailsUnknownOnes(LoginResult status, Model.LoginResult expected) =>
        Assert.Equal(expected, EnumMap.ToLoginResult(status));

    /// <summary>
    /// Unspecified and undefined values fall back to NicknameAlreadyRegistered instead of Success.
    /// </summary>
    [Theory]
    [InlineData(NewUserResult.Success, Model.NewUserResult.Success)]
    [InlineData(NewUserResult.NicknameAlreadyRegistered, Model.NewUserResult.NicknameAlreadyRegistered)]
    [InlineData(NewUserResult.TryCreateSecondAccount, Model.NewUserResult.TryCreateSecondAccount)]
    [InlineData(NewUserResult.Unspecified, Model.NewUserResult.NicknameAlreadyRegistered)]
    [InlineData((NewUserResult)99, Model.NewUserResult.NicknameAlreadyRegistered)]
    public void ToNewUserResult_MapsEachCodeAndFailsUnknownOnes(NewUserResult result, Model.NewUserResult expected) =>
        Assert.Equal(expected, EnumMap.ToNewUserResult(result));

    [Fact]
    public void UnknownFields_SurviveACopyAndAWrite()
    {
        // These LicenseRequest bytes are parsed as a UserRequest. The shared field comes out as
        // Username, and the fields UserRequest lacks are kept as unknown fields through Clone.
        // Writing the copy gives the original bytes back, and parsing them again as LicenseRequest
        // still yields Version "2".
        byte[] bytes = new LicenseRequest { Nickname = "name", InstanceName = "instance", Version = "2" }.ToByteArray();
        UserRequest copy = UserRequest.Parser.ParseFrom(bytes).Clone();
        Assert.Equal("name", copy.Username);
        Assert.Equal(bytes, copy.ToByteArray());
        Assert.Equal("2", LicenseRequest.Parser.ParseFrom(copy.ToByteArray()).Version);
    }

    [Fact]
    public void RewardInfo_KeepsUnsetOptionalFieldsUnset()
    {
        // Stage is set explicitly to its default of 0 and still reads back as present. Fields
        // never assigned stay absent after the round trip, so zero and unset can be told apart.
        RewardInfo read = RewardInfo.Parser.ParseFrom(new RewardInfo { Stage = 0, RewardCount = 3 }.ToByteArray());
        Assert.True(read.HasStage);
        Assert.False(read.HasTypeOfFarm || read.HasScenario || read.HasDifficulty || read.HasResult || read.HasRewardType);
        Assert.Equal(3, read.RewardCount);
    }
}
