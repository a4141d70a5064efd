using Galaxy.Base.Common;
using System.IO.Compression;

namespace Galaxy.Client.Smart
{
}
