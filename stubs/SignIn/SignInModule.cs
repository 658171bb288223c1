// Stand-in for the panel's sign-in service, which is not rebuilt here: registered in Web.config,
// it signs each new session in as the user id that the appSetting SignInUserId names.
using System;
using System.Configuration;
using System.Web;

namespace BRARENEX.Web.Stubs
{
    public class SignInModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.PostAcquireRequestState += (sender, e) =>
            {
                var session = application.Context.Session;
                if (session != null && session.IsNewSession)
                {
                    SessionObjects.ConditionLoginedUserId = Convert.ToInt32(ConfigurationManager.AppSettings["SignInUserId"]);
                }
            };
        }

        public void Dispose()
        {
        }
    }
}
