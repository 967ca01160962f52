// Stands in for jQuery in the browser: selects and changes the page's elements, an AngleSharp document.
using System;
using AngleSharp.Dom;
using AngleSharp.Dom.Events;
using AngleSharp.Html.Parser;

namespace jQueryApi;

public static class jQuery
{
    public static IDocument Document = new HtmlParser().ParseDocument("");

    /// <summary>
    /// Wraps only the first match, unlike jQuery, which wraps every element the selector matches.
    /// </summary>
    public static jQueryObject Select(string selector) { return new jQueryObject(Document.QuerySelector(selector)); }
}

public class jQueryObject
{
    private readonly IElement _element;

    public jQueryObject(IElement element) { _element = element; }

    public string GetHtml() { return _element?.InnerHtml; }
    public jQueryObject Html(string html) { if (_element != null) _element.InnerHtml = html; return this; }
    public jQueryObject Attribute(string name, string value) { _element?.SetAttribute(name, value); return this; }
    public jQueryObject Show() { _element?.RemoveAttribute("style"); return this; }
    public jQueryObject Blur(Action handler) { _element?.AddEventListener("blur", (sender, ev) => handler()); return this; }
    public jQueryObject Blur() { _element?.Dispatch(new Event("blur")); return this; }
}
