/*
 * The reward calls: a good reward with its image, and a reward collected by an instance.
 */
using SwBot.Model;

namespace RemotingData;

public interface IReward
{
    bool SendGoodReward(User user, byte[] stream, bool isQuiz);
    void CollectReward(byte[] userSpec, Reward reward, byte[] stream, bool isRepeatBattle);
}
