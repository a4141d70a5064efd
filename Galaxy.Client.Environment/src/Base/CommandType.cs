/*
 * Kinds of command text that CommandHelper's constructor distinguishes.
 */
namespace Galaxy.Client.Environment.Base 
{
    public enum CommandType
    {
        NoCommand = 0,
        HttpCommand = 1,
        UserCommand = 2,
        UserHttpCommand = 3,
        NotsupportCommand = 255
    }
}
