/*
 * Creates an HS256-signed token with the given id as payload, keyed by the UTF-8 bytes of a fixed
 * string.
 */
using System;
using System.Collections.Generic;
using System.Text;
namespace Galaxy.Client.FreeCCC.ResearchTesting
{
    class Common
    {
        internal static string CreateToken(string strId)
        {
            string szSecretKey = "YOUR_JWT_SECRET_KEY";
            IDictionary<string, object> claims = new Dictionary<string, object>();
            DateTime epoch = new System.DateTime(1970, 1, 1);
            claims.Add("iat", (int)(DateTime.UtcNow.Subtract(epoch).TotalSeconds));
            // Both times are whole seconds since the Unix epoch, and exp lies 5 × 86400 = 432000
            // seconds after iat.
            claims.Add("exp", (int)(DateTime.UtcNow.AddDays(5).Subtract(epoch).TotalSeconds));
            return Jose.JWT.Encode(strId, System.Text.Encoding.UTF8.GetBytes(szSecretKey), Jose.JwsAlgorithm.HS256, claims);
        }
    }


}
