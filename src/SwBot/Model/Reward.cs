/*
 * A reward collected by an instance: its count and, where known, what kind of farm, scenario,
 * difficulty, stage, result and reward it came from.
 */
using SwBot.Model.Enums;

namespace SwBot.Model;

public class Reward
{
    public int RewardCount { get; set; }
    public TypeOfFarm? TypeOfFarm { get; set; }
    public Scenario? Scenario { get; set; }
    public Difficulty? Difficulty { get; set; }
    public Stage? Stage { get; set; }
    public Result? Result { get; set; }
    public RewardType? RewardType { get; set; }
}
