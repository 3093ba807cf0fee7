using System;
using System.IO;
using NUnit.Framework;
using RCWebPart;

namespace Test.Dorlevel.Web
{
  /// <summary>
  /// The RSS web part reads the items of the feed at its URL and renders a link per item, with the
  /// description only in full-content mode and no more items than the personalized maximum.
  /// </summary>
  public class RCWPRssReaderTestClass : BaseTestClass
  {
    private string fFeedFile;

    [SetUp]
    public void WriteFeed()
    {
      fFeedFile = Path.GetTempFileName();
      File.WriteAllText(fFeedFile,
        "<rss version=\"2.0\"><channel><title>News</title>" +
        "<item><title>First</title><link>http://localhost/1</link><description>One</description></item>" +
        "<item><title>Second</title><link>http://localhost/2</link></item>" +
        "<item><title>Third</title><link>http://localhost/3</link><description>Three</description></item>" +
        "</channel></rss>");
    }

    [TearDown]
    public void DeleteFeed()
    {
      File.Delete(fFeedFile);
    }

    private RCWPRssReader.RssFeed Feed(RCWPRssReader.RssFeedItemSummaryOrFull mode, string max)
    {
      return new RCWPRssReader.RssFeed() { FeedUrl = new Uri(fFeedFile).AbsoluteUri, SummaryOrFull = mode, MaxNumberOfFeedItems = max };
    }

    [Test]
    public void TestSummariesStopAtMaximum()
    {
      RCWPRssReader.RssFeed feed = Feed(RCWPRssReader.RssFeedItemSummaryOrFull.ShowFeedSummaries, "2");
      string html = feed.Render();

      Assert.AreEqual(2, feed.Items.Count);
      Assert.AreEqual(" &bull; <a href=\"http://localhost/1\" title=\"First\">First</a><br />" +
                      " &bull; <a href=\"http://localhost/2\" title=\"Second\">Second</a><br />", html);
    }

    [Test]
    public void TestFullContentOfAllItems()
    {
      // A maximum that is no number means no maximum.
      RCWPRssReader.RssFeed feed = Feed(RCWPRssReader.RssFeedItemSummaryOrFull.ShowAllFeedContent, "all");
      string html = feed.Render();

      Assert.AreEqual("0", feed.MaxNumberOfFeedItems);
      Assert.AreEqual(3, feed.Items.Count);
      StringAssert.Contains("First</a><br /><p>One</p><hr />", html);
      // An item without a description gets an empty one.
      Assert.AreEqual(string.Empty, feed.Items[1].Description);
      StringAssert.Contains("Second</a><br /><p></p><hr />", html);
      StringAssert.EndsWith("Third</a><br /><p>Three</p><hr />", html);
    }
  }
}
