/*
 * The messaging calls: checking a user's info, messages and screens sent to the user, the quiz
 * images and the remote command waiting for an instance.
 */
using SwBot.Model;

namespace RemotingData;

public interface ICommunication
{
    bool CheckUserInfo(CUserInfo userInfo);
    void SendMessageToUser(string token, string message, bool isDisableNotification);
    string GetQuizImagesVersion();
    byte[] GetQuizImages();
    byte[] GetRemoteCommandFromServer(byte[] content);
    void SendScreenToUser(byte[] userSpec, byte[] stream, string caption);
}
