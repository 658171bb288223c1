using System;
using System.Web;

namespace BRARENEX.Web
{
    public static class SessionObjects
    {
        // The id of the user the session is signed in as.
        public static int ConditionLoginedUserId
        {
            get
            {
                return Convert.ToInt32(HttpContext.Current.Session["ConditionLoginedUserId"]);
            }
            set
            {
                HttpContext.Current.Session["ConditionLoginedUserId"] = value;
            }
        }
    }
}
