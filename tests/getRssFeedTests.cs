/*
 * Tests getRssFeed on a two-item feed; xUnit builds a new instance per test, so each test writes
 * its own temp file.
 */
using System.IO;
using rssreader;
using Xunit;

public class getRssFeedTests
{
	string path = Path.GetTempFileName();

	public getRssFeedTests()
	{
		File.WriteAllText(path, "<!DOCTYPE rss SYSTEM \"no.dtd\"><rss><channel><title>T</title><item>A</item><item>B</item></channel></rss>");
	}

	[Fact]
	public void loadsBothWaysAndCountsItems()
	{
		getRssFeed feed = new getRssFeed();
		feed.rssUrl = path;
		feed.getDocument();
		Assert.Equal(2, feed.numberOfItemTags);
		Assert.Equal(2, new getRssFeed(path).numberOfItemTags);
		// FileShare.None throws while any handle stays open, so this checks that loading released
		// the file.
		File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None).Dispose();
	}

	[Fact]
	public void readsChannelAndItemsFromOne()
	{
		getRssFeed feed = new getRssFeed(path);
		Assert.Equal("T", feed.channelNode["title"].InnerText);
		Assert.Equal("A", feed.getItemTags(1).InnerText);
		Assert.Equal("B", feed.getItemTags(2).InnerText);
		// Item indexes start at 1, and one past the count gives null.
		Assert.Null(feed.getItemTags(3));
	}
}
