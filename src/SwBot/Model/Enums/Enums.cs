/*
 * The application's own result codes, remote commands and reward kinds. EnumMap translates the
 * server's result codes into LoginResult and NewUserResult; RemoteCommand repeats the numbers of the
 * server's RemoteCommandType, as the remote-command call casts one to the other.
 */
namespace SwBot.Model.Enums;

public enum LoginResult
{
    Success,
    WrongPasswordOrNickname,
    WrongHardwareId,
    ExpiredLicense,
    AlreadyMaxInstanceOpened,
    SwBotManagerAlreadyOpened,
}

public enum NewUserResult
{
    Success,
    NicknameAlreadyRegistered,
    TryCreateSecondAccount,
}

public enum RemoteCommand
{
    None = 0,
    Start = 1,
    Stop = 2,
}

public enum TypeOfFarm { Scenario, Dungeon }

public enum Scenario { First, Second }

public enum Difficulty { Normal, Hard }

public enum Stage { First, Second }

public enum Result { Victory, Defeat }

public enum RewardType { Item, Rune }
