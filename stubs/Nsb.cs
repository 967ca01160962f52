// Stands in for the Nsb library: the site's URLs, the page's styles and the WordPress plugin's element.
using AngleSharp.Dom;
using jQueryApi;

namespace Nsb;

public static class Dirt
{
    public static string FrontUrl = "/";
    public static string PluginUrl;
}

public static class Uri
{
    public static string Join(string url, string path) { return url.TrimEnd('/') + "/" + path.TrimStart('/'); }
}

public static class Css
{
    public static void AddStyleOnce(string key, string css)
    {
        if (jQuery.Document.GetElementById(key) == null)
            jQuery.Document.Head.Insert(AdjacentPosition.BeforeEnd, $"<style id='{key}'>{css.Replace("%PluginUrl%", Dirt.PluginUrl)}</style>");
    }
}

public class WpOptions
{
    public string id;
}

public static class Wp
{
    public static jQueryObject PageElement(WpOptions opts) { return jQuery.Select("#" + opts.id); }
}
