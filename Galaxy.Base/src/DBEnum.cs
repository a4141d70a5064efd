/*
 * Two enums with explicit values: storage back ends numbered 0 to 6 with Default as 0, and file
 * request modes numbered 100 to 103.
 */
namespace Galaxy.Base
{
    public enum DataBaseType
    {
        Default = 0,
        SQLServer = 1,
        MongoDB = 2,
        AliOSS = 3,
        Blob = 4,
        FTPData = 5,
        Prowave = 6
    }

    public enum FileRequestMode
    {
        Download = 100,
        Upload = 101,
        Override = 102,
        Delete = 103
    }
}
