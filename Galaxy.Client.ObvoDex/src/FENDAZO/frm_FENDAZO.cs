/*
 * Declares QueryBYID, a delegate type for methods that take a single string _ID and return
 * nothing.
 */
using System.Windows.Forms;
using Galaxy.Base;
using Galaxy.Client.Smart;
using Galaxy.Client.Environment;
using FormContainer = Galaxy.Client.Smart.FormBase.FormContainer;
using FormQuery = Galaxy.Client.Smart.FormBase.frmQuery;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    public delegate void QueryBYID(string _ID);
}
