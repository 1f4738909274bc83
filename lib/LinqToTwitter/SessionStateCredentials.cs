/*
 * Keeps the four credential values in the current request's ASP.NET session, under keys named
 * after the properties. Every read and write goes straight to the session captured at
 * construction, and an unset key reads as null.
 */
using System.Web;
using System.Web.SessionState;

namespace LinqToTwitter
{
    /// <summary>
    /// Credentials kept in the session state of the current web request, so they outlive one page.
    /// </summary>
    public class SessionStateCredentials : InMemoryCredentials
    {
        HttpSessionState m_session;

        public SessionStateCredentials()
        {
            // The session is taken once here, so the object must be created while a request with
            // session state is running; outside a request HttpContext.Current is null.
            m_session = HttpContext.Current.Session;
        }

        public override string ConsumerKey
        {
            get { return (string)m_session["ConsumerKey"]; }
            set { m_session["ConsumerKey"] = value; }
        }

        public override string ConsumerSecret
        {
            get { return (string)m_session["ConsumerSecret"]; }
            set { m_session["ConsumerSecret"] = value; }
        }

        public override string OAuthToken
        {
            get { return (string)m_session["OAuthToken"]; }
            set { m_session["OAuthToken"] = value; }
        }

        public override string AccessToken
        {
            get { return (string)m_session["AccessToken"]; }
            set { m_session["AccessToken"] = value; }
        }
    }
}
