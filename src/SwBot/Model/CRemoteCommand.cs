/*
 * A command the server sent for an instance, with its arguments as strings, returned to the caller
 * as CBinarySerializer bytes.
 */
using System;
using SwBot.Model.Enums;

namespace SwBot.Model;

[Serializable]
public class CRemoteCommand
{
    public CRemoteCommand(RemoteCommand command, string[] args)
    {
        Command = command;
        Args    = args;
    }

    public RemoteCommand Command { get; }
    public string[] Args { get; }
}
