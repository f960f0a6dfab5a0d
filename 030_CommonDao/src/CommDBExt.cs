/*
 * Extension helpers that bind a condition's parameters to an NHibernate query, join column names
 * into a select list, and check names before they are placed into SQL text.
 */
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using NHibernate;
using Service;

namespace CommonDao
{
    public static class CommDBExt
    {
        /// <summary>
        /// A null condition leaves the query unchanged; otherwise each pair that Bind reports is
        /// passed on to SetParameter.
        /// </summary>
        public static void BindHQLCond(this IQuery query, SQLCondition cond)
        {
            if (cond != null)
            {
                cond.Bind((x, y) => { query.SetParameter(x, y); });
            }
        }

        /// <summary>
        /// A list of id and name gives "id, name"; a null or empty list gives "*".
        /// </summary>
        public static StringBuilder ToQueryField(this List<string> fieldList)
        {
            StringBuilder sb = new StringBuilder();
            if (fieldList != null && fieldList.Count > 0)
            {
                int cnt = 0;
                foreach (string field in fieldList)
                {
                    if (cnt > 0)
                    {
                        sb.Append(", ");
                    }
                    sb.Append(field);
                    cnt++;
                }
            }
            else
            {
                sb.Append("*");
            }
            return sb;
        }

        internal static bool IsSafeIdentifier(string name)
        {
            // Accepts only letters, digits, underscore and dot, so "main.orders" passes while "a
            // b" fails.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, "^[A-Za-z0-9_.]+$");
        }
    }
}
