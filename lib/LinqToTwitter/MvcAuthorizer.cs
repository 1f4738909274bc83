using System;
using System.Web.Mvc;

namespace LinqToTwitter
{
    /// <summary>
    /// A web authorizer for MVC controllers: beginning authorization gives the action result that redirects.
    /// </summary>
    public class MvcAuthorizer : WebAuthorizer
    {
        /// <summary>
        /// The redirect to the authorization link; the user comes back to the Callback, or to the current page.
        /// </summary>
        public ActionResult BeginAuthorization()
        {
            return new MvcOAuthActionResult(this);
        }

        public new ActionResult BeginAuthorization(Uri callback)
        {
            Callback = callback;
            return new MvcOAuthActionResult(this);
        }
    }
}
