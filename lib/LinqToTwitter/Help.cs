/*
 * Builds a Help from one of the help endpoints' XML answers and chooses its shape by the root
 * element's name: configuration and languages map to their own types, and any other root is read
 * as the test's boolean.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace LinqToTwitter
{
    /// <summary>
    /// An answer of the help endpoints: the test's OK, the configuration or the languages.
    /// </summary>
    public class Help
    {
        public HelpType Type { get; set; }

        public bool OK { get; set; }

        public Configuration Configuration { get; set; }

        public List<Language> Languages { get; set; }

        public static Help Create(XElement help)
        {
            switch (help.Name.LocalName)
            {
                case "configuration":
                    // The explicit int casts throw when an element is missing or its text is not a
                    // number, so a configuration answer must carry every one of these elements.
                    return new Help
                    {
                        Type = HelpType.Configuration,
                        Configuration = new Configuration
                        {
                            CharactersReservedPerMedia = (int)help.Element("characters_reserved_per_media"),
                            MaxMediaPerUpload = (int)help.Element("max_media_per_upload"),
                            NonUserNamePaths = help.Element("non_username_paths").Elements().Select(path => path.Value).ToList(),
                            PhotoSizeLimit = (int)help.Element("photo_size_limit"),
                            PhotoSizes = help.Element("photo_sizes").Elements().Select(size => new PhotoSize
                            {
                                Type = size.Name.LocalName,
                                Width = (int)size.Element("w"),
                                Height = (int)size.Element("h"),
                                Resize = (string)size.Element("resize")
                            }).ToList(),
                            ShortUrlLength = (int)help.Element("short_url_length"),
                            ShortUrlLengthHttps = (int)help.Element("short_url_length_https")
                        }
                    };
                case "languages":
                    // Languages are taken only from direct language children, and the string casts
                    // give null for any field that is missing.
                    return new Help
                    {
                        Type = HelpType.Languages,
                        Languages = help.Elements("language").Select(language => new Language
                        {
                            Code = (string)language.Element("code"),
                            Name = (string)language.Element("name"),
                            Status = (string)language.Element("status")
                        }).ToList()
                    };
                default:
                    // The test answer's root holds a boolean as text; the bool cast throws on text
                    // it cannot read as a boolean, so an unexpected root name fails here.
                    return new Help { Type = HelpType.Test, OK = (bool)help };
            }
        }
    }
}
