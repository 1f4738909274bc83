/*
 * Declares the member set of ITwitterAuthorizer so test code can call an authorizer through the
 * shadow that implements it. Each member mirrors an authorizer operation or setting, and
 * ITwitterAuthorizer_Impl implements it by reflection.
 */
namespace LinqToTwitter {
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    using System;
    using global::System.Collections.Generic;
    using global::System.Collections;
    using global::System.Linq.Expressions;
    using global::LinqToTwitter;

public interface ITwitterAuthorizer_Accessor {

    void Authorize();

    System.Net.WebRequest Get(Request request);

    /// <summary>
    /// PostRequest and PostAsync hand back the request object, while Post returns the response.
    /// </summary>
    System.Net.HttpWebRequest PostRequest(Request request, System.Collections.Generic.IDictionary<System.String, System.String> postData);

    System.Net.HttpWebResponse Post(Request request, System.Collections.Generic.IDictionary<System.String, System.String> postData);

    System.Net.HttpWebRequest PostAsync(Request request, System.Collections.Generic.IDictionary<System.String, System.String> postData);

    System.Boolean IsAuthorized {
        get;
    }

    System.String UserId {
        get;
    }

    System.String ScreenName {
        get;
    }

    /// <summary>
    /// Both timeouts are read-write, so a test can set them on the wrapped authorizer.
    /// </summary>
    System.TimeSpan ReadWriteTimeout {
        get;
        set;
    }

    System.TimeSpan Timeout {
        get;
        set;
    }

    System.String UserAgent {
        get;
        set;
    }

    System.Boolean UseCompression {
        get;
        set;
    }
}
}
