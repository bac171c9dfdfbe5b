/*
 * Mirrors the JSON of a Vimeo video listing. Its lower-case snake_case property names match the
 * response keys, so it binds without attributes. The outer type holds the counts, paging links and
 * a data list of Datum items. Every other shape is a nested class, referred to from outside as
 * VimeoVideosResponse.Datum and so on. It holds no logic, so values are only as complete as the
 * JSON that filled them.
 */
using System;
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.VideoAPI
{
        public class VimeoVideosResponse
        {
            /// <summary>
            /// These are plain integers, so a key missing from the JSON leaves them at 0.
            /// </summary>
            public int total { get; set; }
            public int page { get; set; }
            public int per_page { get; set; }
            public Paging paging { get; set; }
            public List<Datum> data { get; set; }
            /// <summary>
            /// next and previous are typed object, so they accept whatever the JSON holds,
            /// including null. first and last are strings.
            /// </summary>
            public class Paging
            {
                public object next { get; set; }
                public object previous { get; set; }
                public string first { get; set; }
                public string last { get; set; }
            }

            /// <summary>
            /// One video in the listing. uri, link and player_embed_url are strings kept as
            /// received.
            /// </summary>
            public class Datum
            {
                public string uri { get; set; }
                public string name { get; set; }
                public string description { get; set; }
                public string type { get; set; }
                public string link { get; set; }
                public string player_embed_url { get; set; }
                public int duration { get; set; }
                public int width { get; set; }
                public string language { get; set; }
                public int height { get; set; }
                public Embed embed { get; set; }
                /// <summary>
                /// These three dates are DateTime, not nullable, so a missing key leaves
                /// DateTime.MinValue.
                /// </summary>
                public DateTime created_time { get; set; }
                public DateTime modified_time { get; set; }
                public DateTime release_time { get; set; }
                public Pictures pictures { get; set; }
                /// <summary>
                /// tags and categories are object arrays, so their elements bind as untyped values
                /// that callers must inspect before use.
                /// </summary>
                public object[] tags { get; set; }
                public object[] categories { get; set; }
                public string status { get; set; }
                public string resource_key { get; set; }
                public bool is_playable { get; set; }
                public bool has_audio { get; set; }
            }

            /// <summary>
            /// Player embed settings. html holds the embed markup, most members are on/off flags,
            /// and title and colors nest further objects.
            /// </summary>
            public class Embed
            {
                public string html { get; set; }
                public bool interactive { get; set; }
                public Title title { get; set; }
                public object[] end_screen { get; set; }
                public bool playbar { get; set; }
                public bool quality_selector { get; set; }
                public bool pip { get; set; }
                public bool autopip { get; set; }
                public bool volume { get; set; }
                public string color { get; set; }
                public Colors colors { get; set; }
                public bool event_schedule { get; set; }
                public bool has_cards { get; set; }
                public string outro_type { get; set; }
                public bool show_timezone { get; set; }
                public object[] cards { get; set; }
                public bool airplay { get; set; }
                public bool audio_tracks { get; set; }
                public bool chapters { get; set; }
                public bool chromecast { get; set; }
                public bool closed_captions { get; set; }
                public bool transcript { get; set; }
                public bool ask_ai { get; set; }
                public string uri { get; set; }
                /// <summary>
                /// Typed object, so any JSON value binds here, including null.
                /// </summary>
                public object email_capture_form { get; set; }
                public bool speed { get; set; }
            }

            public class Title
            {
                public string name { get; set; }
                public string owner { get; set; }
                public string portrait { get; set; }
            }

            public class Colors
            {
                public string color_one { get; set; }
                public string color_two { get; set; }
                public string color_three { get; set; }
                public string color_four { get; set; }
            }

            /// <summary>
            /// Picture set for a video. sizes lists one Size per rendition, each with its own
            /// width, height and links.
            /// </summary>
            public class Pictures
            {
                public string uri { get; set; }
                public bool active { get; set; }
                public string type { get; set; }
                public string base_link { get; set; }
                public Size[] sizes { get; set; }
                public string resource_key { get; set; }
                public bool default_picture { get; set; }
            }

            public class Size
            {
                public int width { get; set; }
                public int height { get; set; }
                public string link { get; set; }
                public string link_with_play_button { get; set; }
            }

        }
}
