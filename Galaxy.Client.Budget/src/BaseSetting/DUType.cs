/*
 * Enumerates two kinds: Department with value 0 and User with value 1.
 */
using System.Windows.Forms;

namespace Galaxy.Client.Budget.BaseSetting
{
    public enum DUType
    {
        Department = 0,
        User = 1,
    }
}
