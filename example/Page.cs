/*
 * Starts NewsLetter on a page that holds a hidden newsletter div, optionally loads a file into
 * #EditWrapper and blurs it, then prints the page.
 */
using System;
using System.IO;
using AngleSharp.Html.Parser;
using jQueryApi;
using Nsb;
using FenmeRix;

jQuery.Document = new HtmlParser().ParseDocument("<div id='newsletter' style='display:none'></div>");
NewsLetter.Init(new WpOptions { id = "newsletter" });
if (args.Length > 0)
    jQuery.Select("#EditWrapper").Html(File.ReadAllText(args[0])).Blur();
Console.WriteLine(jQuery.Document.DocumentElement.OuterHtml);
