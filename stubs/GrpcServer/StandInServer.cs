/*
 * A stand-in for the back end that the RemotingData clients call: not the real account, licence
 * and messaging server, but a plain one that keeps everything in memory, for trying the clients
 * and for the tests. Its licence call always refuses. It serves the user, reward and communication
 * services over TLS with a self-signed certificate for localhost, made at start and written to the
 * file that GRPC_DEFAULT_SSL_ROOTS_FILE_PATH names, so a client started with the same variable
 * trusts it. Each call prints one line.
 * Start: dotnet run --project stubs/GrpcServer -- PORT [--command INSTANCE=TYPE:ARGUMENT]...
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using SwBot.GrpcServer;

namespace GrpcServer;

public static class StandInServer
{
    private record Account(string PasswordHash, string HardwareId, string Token, DateTime Registered);

    private static readonly ConcurrentDictionary<string, Account> Accounts = new();
    private static readonly ConcurrentDictionary<string, ConcurrentQueue<RemoteCommandReply>> Commands = new();
    /// <summary>Every request that came, oldest first.</summary>
    public static readonly ConcurrentQueue<IMessage> Received = new();
    public static string Version = "1.0.0";
    public static string QuizImagesVersion = "1";

    public static void Main(string[] args)
    {
        for (int i = 2; i < args.Length; i += 2)  // --command INSTANCE=TYPE:ARGUMENT
        {
            string[] command = args[i].Split('=', ':');
            QueueCommand(command[0], System.Enum.Parse<RemoteCommandType>(command[1], true), int.Parse(command[2]));
        }
        Console.WriteLine($"Stand-in server listening on localhost:{Start(int.Parse(args[0])).Ports.First().BoundPort}");
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>Starts the server on the port, 0 for any free one, after writing its certificate to the roots file.</summary>
    public static Server Start(int port)
    {
        using RSA key = RSA.Create(2048);
        var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddDnsName("localhost");
        request.CertificateExtensions.Add(names.Build());
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
        using X509Certificate2 certificate = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(1));
        string certificatePem = certificate.ExportCertificatePem();
        File.WriteAllText(Environment.GetEnvironmentVariable("GRPC_DEFAULT_SSL_ROOTS_FILE_PATH")
            ?? throw new InvalidOperationException("GRPC_DEFAULT_SSL_ROOTS_FILE_PATH must name the file to write the certificate to"), certificatePem);
        var server = new Server
        {
            Services = { UserService.BindService(new Users()), RewardService.BindService(new Rewards()), CommunicationService.BindService(new Communication()) },
            Ports = { new ServerPort("localhost", port, new SslServerCredentials(new[] { new KeyCertificatePair(certificatePem, key.ExportPkcs8PrivateKeyPem()) })) }
        };
        server.Start();
        return server;
    }

    /// <summary>Queues a command that the next GetRemoteCommand for the instance name answers.</summary>
    public static void QueueCommand(string instanceName, RemoteCommandType type, int argument) =>
        Commands.GetOrAdd(instanceName, _ => new()).Enqueue(new RemoteCommandReply { CommandType = type, Argument = argument });

    private static Task<T> Reply<T>(IMessage request, T reply, [CallerMemberName] string call = null)
    {
        Received.Enqueue(request);
        Console.WriteLine($"{call}: {request} -> {reply}");
        return Task.FromResult(reply);
    }

    private static bool IsRegistered(string nickname) => Accounts.ContainsKey(nickname);

    private class Users : UserService.UserServiceBase
    {
        public override Task<RegisterReply> RegisterNewUser(RegisterRequest request, ServerCallContext context)
        {
            NewUserResult result = IsRegistered(request.Nickname) ? NewUserResult.NicknameAlreadyRegistered
                : Accounts.Values.Any(account => account.HardwareId == request.HardwareId) ? NewUserResult.TryCreateSecondAccount
                : Accounts.TryAdd(request.Nickname, new Account(request.PasswordHash, request.HardwareId, Guid.NewGuid().ToString("N"), DateTime.UtcNow))
                    ? NewUserResult.Success : NewUserResult.NicknameAlreadyRegistered;
            return Reply(request, new RegisterReply { Result = result, Nickname = request.Nickname });
        }

        public override Task<GetTokenReply> GetTokenForTelegram(UserHardwareRequest request, ServerCallContext context) =>
            Reply(request, new GetTokenReply { Token = Accounts.TryGetValue(request.Username, out Account account) ? account.Token : "" });

        public override Task<GetUserInfoReply> GetUserInfo(UserRequest request, ServerCallContext context) =>
            Reply(request, new GetUserInfoReply { AvailableVersion = Version, CollectRewards = IsRegistered(request.Username) });

        public override Task<LicenseReply> GetLicense(LicenseRequest request, ServerCallContext context) =>
            Reply(request, Accounts.TryGetValue(request.Nickname, out Account account) && account.PasswordHash == request.PasswordHash
                ? new LicenseReply { Status = LoginResult.ExpiredLicense, DateEndLicence = Timestamp.FromDateTime(account.Registered) }
                : new LicenseReply { Status = LoginResult.WrongPasswordOrNickname });

        public override Task<Empty> CloseInstance(CloseInstanceRequest request, ServerCallContext context) => Reply(request, new Empty());
    }

    private class Rewards : RewardService.RewardServiceBase
    {
        public override Task<BoolReply> SendGoodReward(SendGoodRewardRequest request, ServerCallContext context) =>
            Reply(request, new BoolReply { Value = !request.ImageData.IsEmpty });

        public override Task<Empty> CollectReward(CollectRewardRequest request, ServerCallContext context) => Reply(request, new Empty());
    }

    private class Communication : CommunicationService.CommunicationServiceBase
    {
        public override Task<BoolReply> CheckUserInfo(CheckUserInfoRequest request, ServerCallContext context) =>
            Reply(request, new BoolReply { Value = IsRegistered(request.Nickname) && !request.Screenshot.IsEmpty });

        public override Task<Empty> SendMessageToUser(SendMessageRequest request, ServerCallContext context) => Reply(request, new Empty());

        public override Task<QuizImagesVersionReply> GetQuizImagesVersion(Empty request, ServerCallContext context) =>
            Reply(request, new QuizImagesVersionReply { Version = QuizImagesVersion });

        public override Task<RemoteCommandReply> GetRemoteCommand(RemoteCommandRequest request, ServerCallContext context) =>
            Reply(request, Commands.TryGetValue(request.InstanceName, out var queue) && queue.TryDequeue(out RemoteCommandReply command) ? command : new RemoteCommandReply());

        public override Task<Empty> SendScreenToUser(SendScreenRequest request, ServerCallContext context) => Reply(request, new Empty());
    }
}
