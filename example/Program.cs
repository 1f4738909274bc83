using System;
using System.Collections.Generic;
using LinqToTwitter;

namespace Example
{
    /// <summary>
    /// Attaches the status processor's accessor to a real processor, builds a home-timeline request from
    /// parameters, parses a small response and prints both.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var processor = StatusRequestProcessor_Accessor<Status>.AttachShadow(
                new StatusRequestProcessor<Status> { BaseUrl = "https://api.example/1/" });

            Request request = processor.BuildUrl(new Dictionary<string, string> { { "Type", "Home" }, { "Count", "2" }, { "IncludeEntities", "True" } });
            Console.WriteLine("Request: " + request.FullUrl);

            const string response = "[{\"id\":200,\"created_at\":\"Tue Apr 07 22:52:51 +0000 2009\",\"text\":\"Hello #linq\"," +
                "\"user\":{\"id\":4004,\"screen_name\":\"DoraDay\"},\"entities\":{\"hashtags\":[{\"text\":\"linq\",\"indices\":[6,11]}]}}]";
            foreach (Status status in processor.ProcessResults(response))
                Console.WriteLine("Status " + status.StatusID + " by @" + status.User.ScreenName + " at " + status.CreatedAt.ToString("u") +
                                  ": " + status.Text + " (hash tag: " + status.Entities.HashTagMentions[0].Tag + ")");
        }
    }
}
