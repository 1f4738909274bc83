/*
 * Copies records parsed from the web API's JSON into the library's User, Status, Place, Location,
 * SleepTime and TZInfo objects, with one static method per target type. Each method returns null
 * for a null record, so a nested part that is absent stays null instead of throwing. Numeric ids
 * become strings formatted in the invariant culture, so the text does not depend on the thread's
 * culture. ToUser and ToStatus call each other for a user's latest status and a status's author,
 * so each level goes only as deep as the JSON nests.
 */
using System.Globalization;

namespace LinqToTwitter
{
    /// <summary>
    /// Turns the records read from the web API's JSON (namespace Json) into the library's entities.
    /// </summary>
    public static class JsonConversions
    {
        /// <summary>
        /// The user, with the latest status it holds; null for null.
        /// </summary>
        public static User ToUser(Json.User user)
        {
            // A null record, such as a status that has no user, gives null.
            if (user == null) return null;

            // One id string fills ID, UserID and the Identifier, so id 12345 gives "12345" in all
            // three.
            string id = user.id.ToString(CultureInfo.InvariantCulture);
            // Fields are copied one for one, except that favourites_count goes to FavoritesCount,
            // is_protected goes to Protected, and status is converted through ToStatus.
            return new User
            {
                ID = id,
                UserID = id,
                ScreenName = user.screen_name,
                Identifier = new UserIdentifier { ID = id, UserID = id, ScreenName = user.screen_name },
                Name = user.name,
                Location = user.location,
                Description = user.description,
                ProfileImageUrl = user.profile_image_url,
                ProfileImageUrlHttps = user.profile_image_url_https,
                DefaultProfileImage = user.default_profile_image,
                Url = user.url,
                DefaultProfile = user.default_profile,
                Protected = user.is_protected,
                FollowersCount = user.followers_count,
                ProfileBackgroundColor = user.profile_background_color,
                ProfileTextColor = user.profile_text_color,
                ProfileLinkColor = user.profile_link_color,
                ProfileSidebarFillColor = user.profile_sidebar_fill_color,
                ProfileSidebarBorderColor = user.profile_sidebar_border_color,
                FriendsCount = user.friends_count,
                CreatedAt = user.created_at,
                FavoritesCount = user.favourites_count,
                UtcOffset = user.utc_offset,
                TimeZone = user.time_zone,
                ProfileBackgroundImageUrl = user.profile_background_image_url,
                ProfileBackgroundImageUrlHttps = user.profile_background_image_url_https,
                ProfileBackgroundTile = user.profile_background_tile,
                ProfileUseBackgroundImage = user.profile_use_background_image,
                Notifications = user.notifications,
                GeoEnabled = user.geo_enabled,
                Verified = user.verified,
                ContributorsEnabled = user.contributors_enabled,
                IsTranslator = user.is_translator,
                Following = user.following,
                FollowRequestSent = user.follow_request_sent,
                StatusesCount = user.statuses_count,
                Lang = user.lang,
                ListedCount = user.listed_count,
                ShowAllInlineMedia = user.show_all_inline_media,
                Status = ToStatus(user.status)
            };
        }

        /// <summary>
        /// The status, with the user it holds; a reply id of 0 (JSON null) becomes null. Null for null.
        /// </summary>
        public static Status ToStatus(Json.Status status)
        {
            // A null record, such as a user with no latest status, gives null.
            if (status == null) return null;

            // Reply ids pass through IdOrNull, so a status that is not a reply has null reply ids
            // rather than "0"; the author is converted through ToUser.
            return new Status
            {
                StatusID = status.id.ToString(CultureInfo.InvariantCulture),
                CreatedAt = status.created_at,
                Text = status.text,
                Source = status.source,
                Truncated = status.truncated,
                InReplyToStatusID = IdOrNull(status.in_reply_to_status_id),
                InReplyToUserID = IdOrNull(status.in_reply_to_user_id),
                InReplyToScreenName = status.in_reply_to_screen_name,
                Favorited = status.favorited,
                Retweeted = status.retweeted,
                RetweetCount = status.retweet_count,
                User = ToUser(status.user)
            };
        }

        /// <summary>
        /// The place, its WOEID as its ID; null for null.
        /// </summary>
        public static Place ToPlace(Json.Place place)
        {
            // A null place gives null.
            if (place == null) return null;

            // The numeric WOEID becomes the string ID; placeType is optional, so its name is read
            // only when it is present and is null otherwise.
            return new Place
            {
                ID = place.woeid.ToString(CultureInfo.InvariantCulture),
                Name = place.name,
                Country = place.country,
                CountryCode = place.countryCode,
                PlaceType = place.placeType == null ? null : place.placeType.name,
                Url = place.url
            };
        }

        /// <summary>
        /// The place as a location known by its WOEID; null for null.
        /// </summary>
        public static Location ToLocation(Json.Place place)
        {
            // A null place gives null.
            if (place == null) return null;

            // Unlike ToPlace, WoeID and ParentID stay numeric; a missing placeType gives a null
            // type name and a type code of 0.
            return new Location
            {
                WoeID = place.woeid,
                ParentID = place.parentid,
                Name = place.name,
                Country = place.country,
                CountryCode = place.countryCode,
                PlaceTypeName = place.placeType == null ? null : place.placeType.name,
                PlaceTypeNameCode = place.placeType == null ? 0 : place.placeType.code,
                Url = place.url
            };
        }

        /// <summary>
        /// The sleep time; its hours only while it is enabled. Null for null.
        /// </summary>
        public static SleepTime ToSleepTime(Json.SleepTime sleepTime)
        {
            // A null sleep time gives null.
            if (sleepTime == null) return null;

            // Hours are kept only while the sleep time is enabled: enabled false with start_time
            // 23 gives a StartHour of null, while enabled true with start_time 23 gives 23.
            return new SleepTime
            {
                Enabled = sleepTime.enabled,
                StartHour = sleepTime.enabled ? sleepTime.start_time : (int?)null,
                EndHour = sleepTime.enabled ? sleepTime.end_time : (int?)null
            };
        }

        /// <summary>
        /// The time zone; null for null.
        /// </summary>
        public static TZInfo ToTZInfo(Json.TimeZone timeZone)
        {
            // A null time zone gives null.
            if (timeZone == null) return null;

            // The three fields are copied unchanged.
            return new TZInfo
            {
                Name = timeZone.name,
                TzInfoName = timeZone.tzinfo_name,
                UtcOffset = timeZone.utc_offset
            };
        }

        /// <summary>
        /// Reply ids come as 0 when the JSON holds null, so 0 gives null and 42 gives "42".
        /// </summary>
        static string IdOrNull(ulong id)
        {
            return id == 0 ? null : id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
