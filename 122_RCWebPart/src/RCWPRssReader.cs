/*
 * Renders an RSS feed as a list of HTML links inside a div, which the AJAX base moves into its
 * update panel. On every CreateChildControls the part passes its three personalizable properties
 * to a new RssFeed. Render then downloads and parses the feed, turns each rss/channel/item into an
 * RssFeedItem, and joins the markup of all items. The item limit arrives as text and is parsed by
 * the feed, with 0 meaning no limit.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Net;
using System.Web.UI.HtmlControls;

namespace RCWebPart
{
    /* A simple RSS feed parser, gets the Title, Link and Description elements of each item in a an RSS Feed
     */
    public class RCWPRssReader : RCAjaxWebPart
    {
        [WebDisplayName("Rss URL:")]
        [Personalizable]
        [WebBrowsable]
        public string RssURL
        {
            get;
            set;
        }

        [WebBrowsable]
        [WebDisplayName("Summary Or Full Content:")]
        [Personalizable]
        public RssFeedItemSummaryOrFull SummaryOrFull { get; set; }

        [Personalizable]
        [WebDisplayName("Max. Number Of Feed Items:")]
        [WebBrowsable]
        public string MaxNumberOfFeedItems { get; set; }

        public RCWPRssReader()
        {
        }

        protected override void CreateChildControls()
        {
            // A new feed object is made on each call, so the URL is fetched again every time child
            // controls are built.
            RssFeed feed = new RssFeed() { FeedUrl = this.RssURL, SummaryOrFull = this.SummaryOrFull, MaxNumberOfFeedItems = this.MaxNumberOfFeedItems };
            HtmlGenericControl div = new HtmlGenericControl("div");            
            div.InnerHtml = feed.Render();

            // Clears any earlier children so that base.CreateChildControls moves only the feed div
            // into the panel.
            this.Controls.Clear();
            this.Controls.Add(div);
            this.ChildControlsCreated = true;
            base.CreateChildControls();
        }
        #region Rss And Rss utils
        //if change enum values, change the swicth on Set() method
        public enum RssFeedItemKeys
        {
            Title,
            Link,
            Description
        }

        public enum RssFeedItemSummaryOrFull
        {
            ShowFeedSummaries,
            ShowAllFeedContent
        }

        public class RssFeed
        {
            private string fErrorMessage;
            /// <summary>
            /// Zero means no limit; this field is set only through MaxNumberOfFeedItems.
            /// </summary>
            private int fMaxNumberOfItems;

            public List<RssFeedItem> Items { get; private set; }
            public String FeedUrl { get; set; }
            public RssFeedItemSummaryOrFull SummaryOrFull { get; set; }
            public string MaxNumberOfFeedItems
            {
                get
                {
                    return this.fMaxNumberOfItems.ToString();
                }
                // Text that fails to parse, null included, becomes 0. For example, "5" keeps five
                // items and "abc" keeps all; a negative value such as "-1" never equals the count,
                // so it also keeps all.
                set
                {
                    try
                    {
                        this.fMaxNumberOfItems = int.Parse(value);
                    }
                    catch
                    {
                        this.fMaxNumberOfItems = 0;
                    }
                }
            }

            /// <summary>
            /// With no URL, Items stays null, and Render reports that as the empty-feed text.
            /// </summary>
            private void ParseItems()
            {
                if (string.IsNullOrEmpty(FeedUrl))
                {
                    this.fErrorMessage = RCWebPartLanguages.ENTERRSSURLFIRST;
                    return;
                }

                XmlDocument doc = new XmlDocument();
                // Stops the loader from fetching DTDs or external entities that the feed refers
                // to.
                doc.XmlResolver = null;
                WebRequest req = WebRequest.Create(FeedUrl);
                using (WebResponse resp = req.GetResponse())
                using (System.IO.Stream stream = resp.GetResponseStream())
                {
                    doc.Load(stream);
                }
                // The path is relative to the document, so only feeds with an rss root element
                // yield items. Any other feed leaves Items as an empty list, and Render returns an
                // empty string.
                XmlNodeList nodeList = doc.SelectNodes("rss/channel/item");
                Items = new List<RssFeedItem>();
                foreach (XmlNode node in nodeList)
                {
                    RssFeedItem feedItem = new RssFeedItem();

                    foreach (RssFeedItemKeys key in Enum.GetValues(typeof(RssFeedItemKeys)))
                    {
                        try
                        {
                            // Element names are the lowercased key names, so Title reads the title
                            // element. A missing element makes SelectSingleNode return null, and
                            // the exception that follows is caught so an empty string is stored.
                            feedItem.Set(key, node.SelectSingleNode(key.ToString().ToLower()).InnerText);
                        }
                        catch
                        {
                            feedItem.Set(key, string.Empty);
                        }
                    }

                    Items.Add(feedItem);
                    // The count is checked after adding, so a limit of 3 stops right after the
                    // third item.
                    if (this.fMaxNumberOfItems != 0 && Items.Count == this.fMaxNumberOfItems)
                    {
                        break;
                    }
                }
            }

            /// <summary>
            /// Each call parses again, and a failure while fetching or loading the feed propagates
            /// to the caller.
            /// </summary>
            public string Render()
            {
                ParseItems();
                string ret = string.Empty;
                if (this.Items == null)
                {
                    ret += RCWebPartLanguages.EMPTYFEEDITEMS;
                }
                else
                {
                    foreach (RssFeedItem item in Items)
                    {
                        ret += item.Render(this.SummaryOrFull);
                    }
                }
                return ret;
            }
        }

        public class RssFeedItem
        {
            public String Title { get; private set; }
            public String Link { get; private set; }
            public String Description { get; private set; }

            public void Set(RssFeedItemKeys key, String value)
            {
                switch (key)
                {
                    case RssFeedItemKeys.Title:
                        Title = value;
                        break;
                    case RssFeedItemKeys.Link:
                        Link = value;
                        break;
                    case RssFeedItemKeys.Description:
                        Description = value;
                        break;
                    default:
                        break;
                }
            }

            /// <summary>
            /// Emits a bullet link whose text and title attribute both use the encoded title. In
            /// full-content mode it then adds the description in a paragraph, followed by a rule.
            /// </summary>
            public string Render(RssFeedItemSummaryOrFull SummaryOrFull)
            {
                string ret = string.Empty;
                ret += string.Format(" &bull; <a href=\"{0}\" title=\"{1}\">{1}</a><br />", System.Web.HttpUtility.HtmlEncode(SafeLink(Link)), System.Web.HttpUtility.HtmlEncode(Title));
                if(SummaryOrFull == RssFeedItemSummaryOrFull.ShowAllFeedContent)
                {
                    ret += string.Format("<p>{0}</p><hr />", Description);
                }
                return ret;
            }

            private static string SafeLink(string link)
            {
                Uri uri;
                if (Uri.TryCreate(link, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    return link;
                }
                return "#";
            }
        }
        #endregion
    }
}
