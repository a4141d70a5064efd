/*
 * Event data carrying one internal string message, set after construction.
 */
using System;
using System.Windows.Forms;

namespace Galaxy.Client.NORVANIX
{
    internal class FileArgs : EventArgs
    {
        public FileArgs() { }
        /// <summary>
        /// Stays null until assigned, since the constructor sets nothing.
        /// </summary>
        internal string Msg { get; set; }
    }
}
