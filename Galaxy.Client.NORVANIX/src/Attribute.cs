using System.Windows.Forms;
using Galaxy;

namespace Galaxy.Client.NORVANIX
{
}
