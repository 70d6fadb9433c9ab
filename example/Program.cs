/*
 * Runs each job of the RemotingData clients once against the server named on the command line,
 * such as the stand-in in stubs/GrpcServer, and prints what came back. The remote command is the
 * one queued for the instance "example-instance".
 * Usage: dotnet run --project example -- https://localhost:50051
 */
using System;
using RemotingData.Grpc;
using SwBot.Model;
using SwBot.Model.Enums;

string token = "";
string id = Guid.NewGuid().ToString("N")[..8];
var user = new User { Nickname = "example-" + id, PasswordHash = "hash", HardwareId = "hardware-" + id };
byte[] instance = CBinarySerializer.Serialize(new CUser { Nickname = user.Nickname, InstanceId = Guid.NewGuid(), InstanceName = "example-instance" });

using (var clients = new GrpcRemotingClients(args[0], () => token))
{
    Console.WriteLine($"RegisterNewUser: {clients.User.RegisterNewUser(user, new byte[] { 1 })}");
    Console.WriteLine($"RegisterNewUser again: {clients.User.RegisterNewUser(user, new byte[] { 1 })}");
    token = clients.User.GetTokenForTelegram(user);
    Console.WriteLine($"GetTokenForTelegram: {token}");
    Console.WriteLine($"GetUserInfo: {clients.User.GetUserInfo(user)}");
    Console.WriteLine($"GetLicense: {clients.User.GetLicense(user, instance, "1.0.0")}");
    Console.WriteLine($"SendGoodReward: {clients.Reward.SendGoodReward(user, new byte[] { 1, 2, 3 }, false)}");
    clients.Reward.CollectReward(instance, new Reward { RewardCount = 3, Difficulty = Difficulty.Hard }, new byte[] { 1 }, true);
    Console.WriteLine("CollectReward: sent");
    Console.WriteLine($"CheckUserInfo: {clients.Communication.CheckUserInfo(new CUserInfo { Username = user.Nickname, Stream = new byte[] { 1 } })}");
    clients.Communication.SendMessageToUser(token, "Hello from the example", true);
    Console.WriteLine("SendMessageToUser: sent");
    Console.WriteLine($"GetQuizImagesVersion: {clients.Communication.GetQuizImagesVersion()}");
    try { clients.Communication.GetQuizImages(); }
    catch (NotSupportedException e) { Console.WriteLine($"GetQuizImages: {e.Message}"); }
    var command = CBinarySerializer.Deserialize<CRemoteCommand>(clients.Communication.GetRemoteCommandFromServer(instance));
    Console.WriteLine($"GetRemoteCommandFromServer: {command.Command} [{string.Join(", ", command.Args)}]");
    clients.Communication.SendScreenToUser(instance, new byte[] { 1, 2 }, "A screen from the example");
    Console.WriteLine("SendScreenToUser: sent");
    clients.User.CloseInstance(instance);
    Console.WriteLine("CloseInstance: sent");
}
Console.WriteLine("GrpcRemotingClients: disposed");
