using System;
using System.Data;

namespace Galaxy.Client.NORVANIX
{
    /// <summary>
    /// Hand-written stand-in for the typed DataSet DS_ESW_drawback (its .xsd is not in the repo): the tables, columns and
    /// members 036's code uses.
    /// </summary>
    public partial class DS_ESW_drawback : DataSet
    {

        public DS_ESW_drawback()
        {
            this.DataSetName = "DS_ESW_drawback";
        }

    }
}
