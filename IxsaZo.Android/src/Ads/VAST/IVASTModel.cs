/*
 * Queries a parsed VAST ad document. It lists the ad nodes, then looks up impression, tracking,
 * media-file, click and companion URLs by ad id. Companion lookups also match a width and height.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml;

namespace IxsaZo.Ads.VAST
{
    public interface IVASTModel
    {
        IList<XmlNode> GetAdNodeList();
        IList<string> GetImpressionUrls(string adId);
        IList<string> GetTrackingUrls(string adId, string trackingEvent);
        string GetLinearMediaFileUrl(string adId);
        IList<string> GetLinearCustomClickUrls(string adId);
        string GetCompanionDisplayUrl(string adId, int width, int height);
        string GetCompanionClickThroughUrl(string adId, int width, int height);
    }
}
