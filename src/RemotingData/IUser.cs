/*
 * The account and licence calls: registering a user, the Telegram token, the user's info, the
 * licence check for an instance and closing that instance. userSpec is a CBinarySerializer-encoded
 * CUser.
 */
using System;
using SwBot.Model;
using SwBot.Model.Enums;

namespace RemotingData;

public interface IUser
{
    NewUserResult RegisterNewUser(User user, byte[] userInfo);
    string GetTokenForTelegram(User user);
    (string AvailableVersion, bool CollectRewards) GetUserInfo(User user);
    (LoginResult Status, DateTime? DateEndLicence, int CountOfAvailableInstance, bool IsBanned) GetLicense(User user, byte[] userSpec, string version);
    void CloseInstance(byte[] userSpec);
}
