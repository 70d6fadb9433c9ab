/*
 * One running instance of an account, passed to the clients as CBinarySerializer bytes.
 */
using System;

namespace SwBot.Model;

[Serializable]
public class CUser
{
    public string Nickname { get; set; }
    public Guid InstanceId { get; set; }
    public string InstanceName { get; set; }
}
