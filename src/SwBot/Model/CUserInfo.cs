/*
 * A user's name with a screenshot, checked by the server.
 */
using System;

namespace SwBot.Model;

[Serializable]
public class CUserInfo
{
    public string Username { get; set; }
    public byte[] Stream { get; set; }
}
