// Handlers of the start: sign-in, the soft config row and the terminal licence check.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace TransWebService
{
    public static partial class Handlers
    {
        /// <summary>The users row for the code and password (without the password) as a JSON table; "" when none matches.</summary>
        public static string LoginCheck(Req r)
        {
            var rows = Store.Table("users")
                .Where(u => Store.Str(u, "code") == r.Arg("sUserCode") && Store.Str(u, "password") == r.Arg("sUserPass"))
                .Select(u =>
                {
                    var row = (JObject)u.DeepClone();
                    row.Remove("password");
                    return row;
                })
                .ToList();
            return rows.Count == 0 ? "" : Store.Json(rows);
        }

        public static string GetSoftconfig(Req r)
        {
            return Store.Json(Store.Table("softconfig"));
        }

        /// <summary>The terminal registration check: no terminal is registered here, so it always refuses.</summary>
        public static string Test(Req r)
        {
            return "0";
        }
    }
}
