/*
 * Page entry point. It runs the shared Grass setup, adds this page's stylesheet once, and labels
 * and shows the page element as EditWrapper, then creates the news editor.
 */
using System.Runtime.CompilerServices;

using jQueryApi;

using Awaiter;

using Nsb;
using Nsb.Classes;

using BelriniaMinions;

using BelriniaDollops;

namespace FenmeRix;

public class NewsLetter : Grass
{
    public const string ClassCss = @"
@font-face {
    font-family: OldLondon;
    src: url('%PluginUrl%/fonts/OldLondon.ttf') format('opentype');
}

#EditWrapper {
    position: relative;
    text-align: center;
}
        ";
    		
    [PreserveName]
    [PreserveCase]
    public static void Init(WpOptions opts)
    {
        // Runs Grass's static constructor so the plugin URL is set before the stylesheet, which
        // refers to %PluginUrl%, is added.
        RuntimeHelpers.RunClassConstructor(typeof(Grass).TypeHandle);
        Css.AddStyleOnce(typeof(NewsLetter).FullName, ClassCss);
		Wp.PageElement(opts).Attribute("id", "EditWrapper").Show();
		new NewsEditor();
    }
}
