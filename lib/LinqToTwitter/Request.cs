/*
 * Holds an endpoint and its parameters and renders them. QueryString percent-encodes each name and
 * value (a null value becomes empty) and joins the pairs with &, and FullUrl appends that string
 * to the endpoint.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// An endpoint and the parameters sent with it.
    /// </summary>
    public class Request
    {
        public Request(string endpoint)
        {
            Endpoint = endpoint;
            RequestParameters = new List<QueryParameter>();
        }

        public string Endpoint { get; set; }

        public IList<QueryParameter> RequestParameters { get; set; }

        public string QueryString
        {
            get
            {
                return string.Join("&", RequestParameters.Select(p => Uri.EscapeDataString(p.Name) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            }
        }

        public string FullUrl
        {
            get
            {
                string query = QueryString;
                // The separator is & when the endpoint already has a ?, e.g. "a.xml?x=1" with y=2
                // gives "a.xml?x=1&y=2". With no parameters the endpoint is returned unchanged.
                return query.Length == 0 ? Endpoint : Endpoint + (Endpoint.Contains("?") ? "&" : "?") + query;
            }
        }
    }
}
