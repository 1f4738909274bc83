using System;
using System.Collections.Generic;
using System.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// Sends and destroys direct messages.
    /// </summary>
    public static class DirectMessageExtensions
    {
        /// <summary>
        /// Sends text to user (an ID or a screen name).
        /// </summary>
        public static DirectMessage NewDirectMessage(this TwitterContext ctx, string user, string text)
        {
            return NewDirectMessage(ctx, user, text, false, null);
        }

        /// <summary>
        /// Sends text to user; wrapLinks asks the API to wrap the message's links.
        /// </summary>
        public static DirectMessage NewDirectMessage(this TwitterContext ctx, string user, string text, bool wrapLinks)
        {
            return NewDirectMessage(ctx, user, text, wrapLinks, null);
        }

        /// <summary>
        /// Sends text to user; with a callback the message is sent in the background and the callback receives it.
        /// </summary>
        public static DirectMessage NewDirectMessage(this TwitterContext ctx, string user, string text, bool wrapLinks, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            if (string.IsNullOrEmpty(user))
                throw new ArgumentException("user is a required parameter.", "user");
            if (string.IsNullOrEmpty(text))
                throw new ArgumentException("text is a required parameter.", "text");

            var postData = new Dictionary<string, string> { { "user", user }, { "text", text } };
            if (wrapLinks)
                postData.Add("wrap_links", "true");
            return Execute(ctx, ctx.BaseUrl + "direct_messages/new.xml", postData, callback);
        }

        /// <summary>
        /// Destroys the message with ID id.
        /// </summary>
        public static DirectMessage DestroyDirectMessage(this TwitterContext ctx, string id)
        {
            return DestroyDirectMessage(ctx, id, null);
        }

        /// <summary>
        /// Destroys the message with ID id; with a callback in the background, and the callback receives the message.
        /// </summary>
        public static DirectMessage DestroyDirectMessage(this TwitterContext ctx, string id, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            if (string.IsNullOrEmpty(id))
                throw new ArgumentException("id is a required parameter.", "id");

            return Execute(ctx, ctx.BaseUrl + "direct_messages/destroy/" + id + ".xml", new Dictionary<string, string>(), callback);
        }

        static DirectMessage Execute(TwitterContext ctx, string url, Dictionary<string, string> postData, Action<TwitterAsyncResponse<DirectMessage>> callback)
        {
            var reqProc = new DirectMessageRequestProcessor<DirectMessage> { BaseUrl = ctx.BaseUrl };
            return ctx.ExecuteAction(reqProc, url, postData, answer => reqProc.ProcessResults(answer).FirstOrDefault(), callback);
        }
    }
}
