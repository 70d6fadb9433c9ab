/*
 * Implements IReward over the RewardService stub on a shared channel. SendGoodReward sends a
 * User's nickname and password hash with an image and returns the server's boolean. CollectReward
 * decodes a CUser from a CBinarySerializer payload and sends a RewardInfo message built from a
 * Reward.
 */
using Google.Protobuf;
using Grpc.Core;
using SwBot.Model;
using GrpcServer = SwBot.GrpcServer;

namespace RemotingData.Grpc;

public class GrpcRewardClient : IReward
{
    private readonly GrpcServer.RewardService.RewardServiceClient _client;

    public GrpcRewardClient(Channel channel) => _client = new GrpcServer.RewardService.RewardServiceClient(channel);

    public bool SendGoodReward(User user, byte[] stream, bool isQuiz) => _client.SendGoodReward(new GrpcServer.SendGoodRewardRequest
    {
        Username    = user.Nickname,
        PasswordHash = user.PasswordHash,
        ImageData   = ByteString.CopyFrom(stream ?? new byte[0]),
        IsQuiz      = isQuiz
    }).Value;

    public void CollectReward(byte[] userSpec, SwBot.Model.Reward reward, byte[] stream, bool isRepeatBattle)
    {
        CUser user = CBinarySerializer.Deserialize<CUser>(userSpec);
        var info = new GrpcServer.RewardInfo { RewardCount = reward.RewardCount };
        // Each optional field is copied as an int cast of its enum only when it has a value.
        // Fields left unset stay at the protobuf default of 0.
        if (reward.TypeOfFarm.HasValue)  info.TypeOfFarm = (int)reward.TypeOfFarm.Value;
        if (reward.Scenario.HasValue)    info.Scenario    = (int)reward.Scenario.Value;
        if (reward.Difficulty.HasValue)  info.Difficulty  = (int)reward.Difficulty.Value;
        if (reward.Stage.HasValue)       info.Stage       = (int)reward.Stage.Value;
        if (reward.Result.HasValue)      info.Result      = (int)reward.Result.Value;
        if (reward.RewardType.HasValue)  info.RewardType  = (int)reward.RewardType.Value;
        _client.CollectReward(new GrpcServer.CollectRewardRequest
        {
            Nickname    = user.Nickname,
            InstanceId  = user.InstanceId.ToString(),
            Reward      = info,
            ImageData   = ByteString.CopyFrom(stream ?? new byte[0]),
            IsRepeatBattle = isRepeatBattle
        });
    }
}
