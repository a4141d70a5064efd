/*
 * Declares an empty internal class in the report namespace with no members.
 */
namespace Galaxy.Client.NebulaCommon.Report
{
    class CustomHead
    {

    }

}
