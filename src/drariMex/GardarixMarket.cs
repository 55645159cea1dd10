/*
 * Fills the inherited ResultCache from the HTML page at the configured MarketUrl. ReadFromWeb
 * downloads the page and takes a price and a change figure from its first matching header cell. It
 * splits each table row into key:value cells and copies selected values under new keys. Each row's
 * dictionary is stored under its text_0 value. DetectProxy tests the network against the same URL.
 */
using System;
using System.Collections.Generic;
using ReminderBase;

namespace drariMex
{
public class GardarixMarket : MarketBase
{
    private string marketUrl;

    public GardarixMarket(System.Windows.Forms.DataGridView gdv) : base(gdv)
    {
        marketUrl = Properties.Settings.Default.MarketUrl;
    }

    public override void DetectProxy()
    {
        TestNetwork(marketUrl);
    }

    public override void ReadFromWeb(object ParObject)
    {
        // Any failure is swallowed, and cache entries written before the failure remain. Failures
        // include a download error, a header with fewer than two space-separated parts, or a
        // missing field.
        try
        {
            string inputText = DownloadString(marketUrl, System.Text.Encoding.UTF8);
            // Takes header text such as "12.5 +0.3%" up to <br/>, giving item "12.5" and item2
            // "+0.3%". These two values are copied into every row below.
            string[] array = new System.Text.RegularExpressions.Regex("(?<=<td colspan=\"2\"*[\\s\\S]*?>)[^<]*(?=<br/>)").Match(inputText).Groups[0].Value.Split(' ');
            string item = array[0];
            string item2 = array[1];
            // The . in .+? does not match newlines, so a row is found only if its cells sit on one
            // line.
            System.Text.RegularExpressions.MatchCollection matches = new System.Text.RegularExpressions.Regex("(?<=<tr id=\"[\\s\\S]*?>).+?(?=</tr>)").Matches(inputText);
            for (int i = 0; i < matches.Count; i++)
            {
                string text = matches[i].Value;
                text = text.Replace("&nbsp", "");
                // The lazy first group splits each cell at its first colon. A repeated key keeps
                // its last value.
                System.Text.RegularExpressions.MatchCollection matches2 = new System.Text.RegularExpressions.Regex("<td>(.+?):(.+?)</td>").Matches(text);
                Dictionary<string, string> fields = new Dictionary<string, string>();
                for (int j = 0; j < matches2.Count; j++)
                {
                    string key = matches2[j].Groups[1].Value;
                    key = key.Replace("amp;", "");
                    string item3 = matches2[j].Groups[2].Value;
                    item3 = item3.Replace("amp;", "");
                    fields[key] = item3;
                }
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                dictionary["text_12"] = fields["text_1136"];
                dictionary["text_520"] = fields["text_1156"];
                dictionary["text_558"] = fields["text_1196"];
                dictionary["text_386"] = fields["text_386"];
                dictionary["text_422"] = fields["text_1218"];
                dictionary["text_478"] = fields["text_1246"];
                dictionary["text_660"] = fields["text_1272"];
                dictionary["text_594"] = fields["text_1296"];
                dictionary["text_628"] = fields["text_1318"];
                dictionary["涨跌幅"] = item2;
                dictionary["现价"] = item;
                // A later row with the same text_0 overwrites an earlier one.
                ResultCache[fields["text_0"]] = dictionary;
            }
        }
        catch
        {
        }
    }
}
}
