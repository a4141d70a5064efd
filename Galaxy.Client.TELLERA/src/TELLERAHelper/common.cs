/*
 * Strips leading '0' characters one at a time until the string is empty or starts with another
 * character: "00120" gives "120", and "000" gives an empty string.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Galaxy.Client.TELLERAHelper
{
    public static class common
    {
        internal static string DeleteLeftZero(string source)
        {
 	        string result=source;

            while(true)
            {
                if(result=="")
                {
                    break;
                }
                else if(result.Substring(0,1)!="0")
                {
                    break;
                }
                else
                {
                    result=result.Substring(1,result.Length-1);
                }
            }

            return result;
        }
    }
}
