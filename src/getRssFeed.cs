/*
 * Loads an RSS document from rssUrl and keeps its channel node and item nodes for counting and
 * one-based lookup; getDocument must run before these are read.
 */
using System.Xml;

namespace rssreader
{
	public class getRssFeed
	{ 
		//fields
		XmlNode ChannelNode;
		XmlNodeList rssItemNodeList;
		string RssUrl;	
		
		public int numberOfItemTags {
			get { return rssItemNodeList.Count; }
		}
		
		public XmlNode channelNode {
			get { return ChannelNode; }
		}
		
		public string rssUrl {
			get { return RssUrl; }
			set { RssUrl = value; }
		}
		
		public getRssFeed()
		{
		}
		
		public getRssFeed (string rssFeed)
		{
			rssUrl = rssFeed;
			getDocument();
		}
		
		public void getDocument()
		{
			using XmlTextReader reader = new XmlTextReader(rssUrl);
			// Skips the DTD instead of processing it, so feeds that declare one still load.
			reader.DtdProcessing = DtdProcessing.Ignore;
										 
			XmlDocument doc = new XmlDocument();
			doc.Load(reader);
											 
			XmlNode root = doc.SelectSingleNode("rss");
			ChannelNode= root.SelectSingleNode("channel");
			rssItemNodeList = ChannelNode.SelectNodes("item");
		}
		
		public XmlNode getItemTags(int itemNumber)
		{
			// Item 1 maps to index 0 of the item list.
			return rssItemNodeList[itemNumber - 1];
		}
	}
}
