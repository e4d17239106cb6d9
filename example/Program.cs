/*
 * Loads the feed named by the first argument, printing the channel title, then each item's title
 * numbered from 1.
 */
using System;
using rssreader;

class Program
{
	static void Main(string[] args)
	{
		getRssFeed feed = new getRssFeed(args[0]);
		Console.WriteLine(feed.channelNode["title"].InnerText);
		for (int i = 1; i <= feed.numberOfItemTags; i++)
		{
			Console.WriteLine(i + " " + feed.getItemTags(i)["title"].InnerText);
		}
	}
}
