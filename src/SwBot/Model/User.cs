/*
 * The account a client acts for: its nickname, the hash of its password and the hardware id of the
 * machine it runs on, sent with the user and reward calls.
 */
namespace SwBot.Model;

public class User
{
    public string Nickname { get; set; }
    public string PasswordHash { get; set; }
    public string HardwareId { get; set; }
}
