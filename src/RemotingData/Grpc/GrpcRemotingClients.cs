/*
 * Opens one TLS channel to the host and port parsed from the server address and builds the user,
 * reward and communication clients on it, so all three share one connection. Dispose shuts the
 * channel down and blocks until that finishes.
 */
using System;
using Grpc.Core;

namespace RemotingData.Grpc;

/// <summary>
/// Groups the three service clients behind a single shared channel.
/// The channel owns the connection; it must outlive every client built from it.
/// </summary>
public class GrpcRemotingClients : IDisposable
{
    private readonly Channel _channel;

    public IUser User { get; }
    public IReward Reward { get; }
    public ICommunication Communication { get; }

    public GrpcRemotingClients(string serverAddress, Func<string> tokenProvider)
    {
        // Only the host and port are taken from the URI; its scheme and path play no part in the
        // connection.
        var uri = new Uri(serverAddress);
        _channel = new Channel(uri.Host, uri.Port, new SslCredentials());  // TLS

        User          = new GrpcUserClient(_channel);
        Reward        = new GrpcRewardClient(_channel);
        Communication = new GrpcCommunicationClient(_channel, tokenProvider);
    }

    public void Dispose() => _channel.ShutdownAsync().Wait();
}
