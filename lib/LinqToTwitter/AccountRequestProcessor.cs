using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using LinqToTwitter.Json;

namespace LinqToTwitter
{
    /// <summary>
    /// Queries the account (its credentials, rate limit, totals and settings) and reads the answer to ending its session.
    /// </summary>
    public class AccountRequestProcessor<T> : IRequestProcessorWithAction<T>, IRequestProcessorWantsJson
    {
        public string BaseUrl { get; set; }

        public AccountType Type { get; set; }

        public Dictionary<string, string> GetParameters(LambdaExpression lambdaExpression)
        {
            return RequestProcessorHelper.GetParameters<Account>(lambdaExpression, "Type");
        }

        /// <summary>
        /// The request of the query's account type.
        /// </summary>
        public Request BuildUrl(Dictionary<string, string> parameters)
        {
            Type = RequestProcessorHelper.ParseQueryEnumType<AccountType>(parameters["Type"]);

            switch (Type)
            {
                case AccountType.VerifyCredentials:
                    return new Request(BaseUrl + "account/verify_credentials.json");
                case AccountType.RateLimitStatus:
                    return new Request(BaseUrl + "account/rate_limit_status.json");
                case AccountType.Totals:
                    return new Request(BaseUrl + "account/totals.json");
                default:
                    return new Request(BaseUrl + "account/settings.json");
            }
        }

        /// <summary>
        /// The account that the answer of the query's type describes.
        /// </summary>
        public List<T> ProcessResults(string responseJson)
        {
            Account acct;
            switch (Type)
            {
                case AccountType.VerifyCredentials:
                    acct = HandleVerifyCredentialsResponse(responseJson);
                    break;
                case AccountType.RateLimitStatus:
                    acct = HandleRateLimitResponse(responseJson);
                    break;
                case AccountType.Totals:
                    acct = HandleTotalsResponse(responseJson);
                    break;
                default:
                    acct = HandleSettingsResponse(responseJson);
                    break;
            }
            acct.Type = Type;
            return new List<Account> { acct }.OfType<T>().ToList();
        }

        /// <summary>
        /// The account that the answer of an account action describes; the one account action is AccountAction.EndSession.
        /// </summary>
        public T ProcessActionResult(string responseJson, Enum theAction)
        {
            return (T)(object)HandleEndSessionResponse(responseJson);
        }

        Account HandleVerifyCredentialsResponse(string responseJson)
        {
            var user = AccountConverter.GetSerializer().Deserialize<Json.User>(responseJson);
            return new Account { User = JsonConversions.ToUser(user) };
        }

        Account HandleRateLimitResponse(string responseJson)
        {
            var status = AccountConverter.GetSerializer().Deserialize<Json.RateLimitStatus>(responseJson);
            return new Account
            {
                RateLimitStatus = new RateLimitStatus
                {
                    HourlyLimit = status.hourly_limit,
                    RemainingHits = status.remaining_hits,
                    ResetTime = status.reset_time,
                    ResetTimeInSeconds = status.reset_time_in_seconds
                }
            };
        }

        Account HandleTotalsResponse(string responseJson)
        {
            var totals = AccountConverter.GetSerializer().Deserialize<Json.Totals>(responseJson);
            return new Account
            {
                Totals = new Totals
                {
                    Updates = totals.updates,
                    Friends = totals.friends,
                    Favorites = totals.favorites,
                    Followers = totals.followers
                }
            };
        }

        Account HandleSettingsResponse(string responseJson)
        {
            var settings = AccountConverter.GetSerializer().Deserialize<Json.Settings>(responseJson);
            return new Account
            {
                Settings = new Settings
                {
                    TrendLocation = JsonConversions.ToLocation(settings.trend_location),
                    GeoEnabled = settings.geo_enabled,
                    SleepTime = JsonConversions.ToSleepTime(settings.sleep_time),
                    Language = settings.language,
                    AlwaysUseHttps = settings.always_use_https,
                    DiscoverableByEmail = settings.discoverable_by_email,
                    TimeZone = JsonConversions.ToTZInfo(settings.time_zone)
                }
            };
        }

        Account HandleEndSessionResponse(string responseJson)
        {
            var endSession = AccountConverter.GetSerializer().Deserialize<EndSession>(responseJson);
            return new Account
            {
                EndSessionStatus = new TwitterHashResponse
                {
                    Request = endSession.request,
                    Error = endSession.error
                }
            };
        }
    }
}
