/*
 * Declares the class exchange, which has no members at all.
 */
namespace Galaxy.Client.Aries
{
    class exchange
    {
    }
}
