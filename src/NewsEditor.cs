/*
 * Editor that loads a news table's HTML from blob storage into its element, and saves the
 * element's current HTML back under the same fixed partition and row keys. Load and Save each
 * build one asynchronous chain and commit it. Load shows built-in sample HTML when the stored
 * content does not come back as a string.
 */
using System;

using jQueryApi;

using BelriniaMinions;

using Awaiter;

using Nsb;
using Nsb.Classes;

using BelriniaDollops;

namespace FenmeRix;

public class NewsEditor : MiEditor 
{
    /// <summary>
    /// Sample markup that Load shows when the fetched blob gives no string, so the editor still has
    /// content before anything has been saved.
    /// </summary>
    private const string DefaultNews = @"
<table id='News' cellpadding='5' cellspacing='2' border='1'>
<tbody>
<tr>
<td colspan='2' align='center' valign='top'>
    <h1 class='minion'>Fabrikam News</h1>
<h4>January 12th, 2013</h4>
</td>
</tr>
 
<tr>
    <td valign='top' width='50%' class='left'>
    <h2>Article 1</h2>
    <p>They're getting ready! Golden Globe co-hosts Tina Fey and Amy Poehler gave their gowns a casual twist as the two promoted the 70th annual awards show, which will air on Sunday, January 13 on NBC. “It’s a very kind of sloppy, loud party, and that seemed like our kind of thing,” Fey recently explained in a video touting the show when asked why she and her pal took the gig. She was joking ... we think. (1/2/2013)</p>
    </td>
 
    <td valign='top' width='50%' class='right'>
    <h2>Article 2</h2>
    <p>The text-align property is used to set the horizontal alignment of a text.&nbsp;Text can be centered, or aligned to the left or right, or justified.&nbsp;When text-align is set to 'justify', each line is stretched so that every line has equal width, and the left and right margins are straight (like in magazines and newspapers).</p>
    </td>
</tr>
</tbody>
</table>
";
    
    /// <summary>
    /// Load and Save both use these constant keys, so each Save overwrites the one blob that the
    /// next Load fetches.
    /// </summary>
    public string PartitionKey { get { return "db/news"; } }
    public string RowKey       { get { return "test"; } }
    
    public override MiEditor Load()
    {
        new Await().HandleDl("Ajax Load Error", Await.IgnoreAw)
            .AddAw(FileBlobBase.GetBlobAw, bt => { bt.partitionKey = PartitionKey; bt.rowKey = RowKey; })
            .AddDx(a => Element.Html((a.Result as String) ?? DefaultNews))
            .Commit();
        return this;
    }

    public override MiEditor Save()
    {
		new Await().AddAw(FileBlobBase.PutBlobAw, Element.GetHtml(), bt => { bt.partitionKey = PartitionKey; bt.rowKey = RowKey; }).Commit();
		return this;
    }
}
