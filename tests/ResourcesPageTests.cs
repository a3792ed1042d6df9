/*
 * Integration tests that drive the running site over HTTP and check the resource page end to end.
 * They cover the layout wrapping and keyword echo, every linked asset, paging and filtering of the
 * list, Save's add-then-update rules, and the apps endpoint mirroring App_Data/Apps.json. Get and
 * Save parse each answer as JSON, with Save posting its fields as a form. Tests that write use a
 * fresh GUID-based Id, so rows already in the shared store do not match their keyword.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using Xunit;

// Runs against the site that ./run.sh test starts on 127.0.0.1:8080.
public class ResourcesPageTests
{
    private static readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080") };

    private static async Task<JsonElement> Get(string url)
    {
        return JsonDocument.Parse(await Http.GetStringAsync(url)).RootElement;
    }

    private static async Task<JsonElement> Save(params (string, string)[] fields)
    {
        var form = new FormUrlEncodedContent(fields.Select(f => new KeyValuePair<string, string>(f.Item1, f.Item2)));
        var answer = await Http.PostAsync("/Resources/Save", form);
        return JsonDocument.Parse(await answer.Content.ReadAsStringAsync()).RootElement;
    }

    [Fact]
    public async Task PageRendersInsideLayoutWithKeyword()
    {
        var html = await Http.GetStringAsync("/Resources/Index?keyword=a%26b");
        Assert.StartsWith("<!DOCTYPE html>", html);
        // The keyword a&b arrives URL-encoded and must come back HTML-encoded in the input's
        // value.
        Assert.Matches("id=\"keyword\"[^>]*value=\"a&amp;b\"", html);
    }

    [Fact]
    public async Task EveryLinkOfThePageAnswers()
    {
        var html = await Http.GetStringAsync("/Resources");
        // Collects every href and src on the page, including the layout's stylesheets and scripts,
        // and each must answer with success.
        var links = Regex.Matches(html, "(?:href|src)=\"([^\"]+)\"").Select(m => m.Groups[1].Value).ToList();
        Assert.Contains("/Src/userJs/Resources.js", links);
        foreach (var link in links)
        {
            Assert.True((await Http.GetAsync(link)).IsSuccessStatusCode, link);
        }
    }

    [Fact]
    public async Task ListPagesAndFiltersByKeywordIgnoringCase()
    {
        var prefix = "t" + Guid.NewGuid().ToString("N");
        foreach (var n in new[] { "1", "2", "3" })
        {
            // Code 0 means success, which Save returns because the controller leaves Result's code
            // at its default.
            Assert.Equal(0, (await Save(("Id", prefix + n), ("Name", "n"), ("Description", "d"))).GetProperty("code").GetInt32());
        }
        // The upper-cased prefix still matches, which checks the case-insensitive filter. Three
        // rows with limit 2 give count 3, two rows on page 1 and one on page 2.
        var first = await Get("/Resources/List?page=1&limit=2&keyword=" + prefix.ToUpper());
        Assert.Equal(3, first.GetProperty("count").GetInt32());
        Assert.Equal(2, first.GetProperty("data").GetArrayLength());
        var second = await Get("/Resources/List?page=2&limit=2&keyword=" + prefix);
        Assert.Equal(1, second.GetProperty("data").GetArrayLength());
    }

    [Fact]
    public async Task SaveAddsThenUpdatesKeepingFieldsTheFormDoesNotCarry()
    {
        var id = "t" + Guid.NewGuid().ToString("N");
        await Save(("Id", id), ("Name", "old"), ("Description", "d"), ("AppId", "oa"), ("AppName", "a"));
        // This post also sends SortNo and Disable, but an update copies only Name, Description,
        // AppId and AppName, so SortNo stays 0 and Disable stays false.
        await Save(("Id", id), ("Name", "new"), ("Description", "d2"), ("AppId", "crm"), ("AppName", "b"), ("SortNo", "7"), ("Disable", "true"));
        var list = await Get("/Resources/List?keyword=" + id);
        Assert.Equal(1, list.GetProperty("count").GetInt32());
        var row = list.GetProperty("data")[0];
        Assert.Equal("new", row.GetProperty("Name").GetString());
        Assert.Equal("d2", row.GetProperty("Description").GetString());
        Assert.Equal("crm", row.GetProperty("AppId").GetString());
        Assert.Equal("b", row.GetProperty("AppName").GetString());
        Assert.Equal(0, row.GetProperty("SortNo").GetInt32());
        Assert.False(row.GetProperty("Disable").GetBoolean());
    }

    [Fact]
    public async Task ApplicationsComeFromAppData()
    {
        // The path climbs from the test's build output folder to the site's App_Data file.
        var file = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "../../../../src/App_Data/Apps.json"))).RootElement;
        // The endpoint's data must match the file's contents as stored.
        Assert.Equal(file.ToString(), (await Get("/Resources/Apps")).GetProperty("data").ToString());
    }
}
