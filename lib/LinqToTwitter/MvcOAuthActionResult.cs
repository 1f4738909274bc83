using System.Web.Mvc;

namespace LinqToTwitter
{
    /// <summary>
    /// Redirects the controller's response to the authorization link of a web authorizer.
    /// </summary>
    public class MvcOAuthActionResult : ActionResult
    {
        readonly WebAuthorizer m_webAuth;

        public MvcOAuthActionResult(WebAuthorizer webAuth)
        {
            m_webAuth = webAuth;
        }

        public override void ExecuteResult(ControllerContext context)
        {
            m_webAuth.PerformRedirect = authUrl => context.HttpContext.Response.Redirect(authUrl);
            m_webAuth.BeginAuthorization(m_webAuth.Callback ?? context.HttpContext.Request.Url);
        }
    }
}
