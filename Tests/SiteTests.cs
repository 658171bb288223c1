/*
 * Drives the running site over HTTP and checks what each action answers (HTML, JSON, CSV or a
 * status code), and often the XML files it leaves behind. Each test first overwrites the record
 * files it depends on through Write, then calls the site through the shared client. The client's
 * default handler keeps cookies, so the anti-forgery cookie set by a form GET in Token goes back
 * with the POST that carries the scraped token. Send adds the header that ASP.NET MVC reads as an
 * Ajax request, so list actions answer with their partial view.
 */
using System.Globalization;
using System.Net;
using Xunit;

// Talks HTTP to the site that test.sh serves at SITE_URL from SITE_DIR; each test writes the
// records it reads into SITE_DIR/App_Data first. One class: the tests run one after another.
public class SiteTests
{
    /// <summary>
    /// Relative URLs in every call resolve against this base address. If SITE_URL is unset, new
    /// Uri(null) throws, and the class's static setup fails before any test runs.
    /// </summary>
    private static readonly HttpClient Site = new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL")) };

    /// <summary>
    /// Points at the same App_Data/&lt;name&gt;.xml file that DataStore maps on the site, so files
    /// written here are what the actions load.
    /// </summary>
    private static string DataPath(string name) => Path.Combine(Environment.GetEnvironmentVariable("SITE_DIR"), "App_Data", name + ".xml");

    /// <summary>
    /// The outer element is "ArrayOf" plus the record's type name, which is the root XmlSerializer
    /// expects for a List&lt;T&gt;. For example, List&lt;string&gt; reads from ArrayOfString, which
    /// is why the organizations test passes "String". The file is replaced whole, not appended to.
    /// </summary>
    private static void Write(string name, string root, string records) =>
        File.WriteAllText(DataPath(name), $"<ArrayOf{root}>{records}</ArrayOf{root}>");

    /// <summary>
    /// Country is fixed at 0, which the sync treats as any country. City and department default to
    /// empty text, which the sync's Matches also treats as matching anything.
    /// </summary>
    private static string Filter(int id, string name, string organization, string city = "", string department = "") =>
        $"<AddADProfileReportFilterModel><FilterId>{id}</FilterId><FilterName>{name}</FilterName><OrganizationName>{organization}</OrganizationName><City>{city}</City><Country>0</Country><Department>{department}</Department><ReportStatus>Pending</ReportStatus></AddADProfileReportFilterModel>";

    /// <summary>
    /// rental is written as 0 or 1 into IsRentalLicense. supportPlanDate is free text, either "N/A"
    /// or a value from PlanDate. ip defaults to empty.
    /// </summary>
    private static string Server(int id, string name, string type, string status, int rental, string supportPlanDate, string ip = "") =>
        $"<ServerModel><Id>{id}</Id><DisplayName>{name}</DisplayName><ServerIp>{ip}</ServerIp><ServerType>{type}</ServerType><Status>{status}</Status><IsRentalLicense>{rental}</IsRentalLicense><SupportPlanDate>{supportPlanDate}</SupportPlanDate></ServerModel>";

    /// <summary>
    /// Counts from today at midnight. The invariant culture keeps day and month names in English on
    /// any machine. Because the date is relative to today, "expires in 10 days" holds on whatever
    /// day the test runs.
    /// </summary>
    private static string PlanDate(int days) =>
        DateTime.Today.AddDays(days).ToString("ddd MMM dd HH:mm:ss yyyy", CultureInfo.InvariantCulture);

    private static async Task<HttpResponseMessage> Send(HttpMethod method, string url, Dictionary<string, string> form = null)
    {
        // A null form means a request with no body, as the GET helpers need.
        var request = new HttpRequestMessage(method, url) { Content = form == null ? null : new FormUrlEncodedContent(form) };
        // This header makes Request.IsAjaxRequest true on the site, so ADProfileReportFiltersList
        // returns its partial view instead of the full page.
        request.Headers.Add("X-Requested-With", "XMLHttpRequest");
        // The response comes back without any status check, so tests can assert on 204, 404 or
        // 500.
        return await Site.SendAsync(request);
    }

    /// <summary>
    /// Reads the body whatever the status, so an error page comes back as text rather than an
    /// exception.
    /// </summary>
    private static async Task<string> Ajax(string url) => await (await Send(HttpMethod.Get, url)).Content.ReadAsStringAsync();

    private static async Task<string> Post(string url, Dictionary<string, string> form) =>
        await (await Send(HttpMethod.Post, url, form)).Content.ReadAsStringAsync();

    /// <summary>
    /// Takes the text after the first hidden anti-forgery input's value attribute, up to the next
    /// quote. If the page has no such input, index [1] throws.
    /// </summary>
    private static async Task<string> Token(string formUrl) =>
        (await Site.GetStringAsync(formUrl)).Split("name=\"__RequestVerificationToken\" type=\"hidden\" value=\"")[1].Split('"')[0];

    [Fact]
    public async Task ServerStatsWidgetListsDownServersAndEndingSupportPlans()
    {
        // Five servers: one down, one up, one whose plan ended three days ago, one whose plan ends
        // in ten days, and a rental whose plan has ended.
        Write("Servers", "ServerModel", Server(1, "down1", "web", "down", 0, "N/A")
            + Server(2, "up1", "web", "up", 0, "N/A", "192.0.2.2")
            + Server(3, "ended1", "web", "up", 0, PlanDate(-3), "192.0.2.3")
            + Server(4, "soon1", "web", "up", 0, PlanDate(10), "192.0.2.4")
            + Server(5, "rental1", "web", "up", 1, PlanDate(-3), "192.0.2.5"));
        // Index 0 is the markup before the tab-4 marker, where the down servers are expected.
        // Index 1 is the markup after it, where the support-plan entries are expected.
        var tabs = (await Site.GetStringAsync("/")).Split("id=\"tab-4\"");
        Assert.Contains("down1 (N/A)", tabs[0]);
        Assert.DoesNotContain("up1", tabs[0]);
        Assert.Contains("ended1 (192.0.2.3)", tabs[1]);
        Assert.Contains("soon1", tabs[1]);
        Assert.Contains("(expires in 10 days)", tabs[1]);
        // The rental server's plan has ended too, yet it must not be listed.
        Assert.DoesNotContain("rental1", tabs[1]);
        Assert.DoesNotContain("up1", tabs[1]);

        // An empty list body leaves just the ArrayOfServerModel root, which loads as no servers.
        Write("Servers", "ServerModel", "");
        var page = await Site.GetStringAsync("/");
        // Split gives one more piece than there are matches, so 2 means the empty message appears
        // exactly twice, once per list.
        Assert.Equal(2, page.Split("No server found.").Length - 1);
    }

    [Fact]
    public async Task AddFilterSavesItIntoTheListAndRefusesAnEmptyName()
    {
        // The stored filter has id 4, so the next filter saved should get id 5, from the
        // controller's max-plus-one rule.
        Write("ADProfileReportFilters", "AddADProfileReportFilterModel", Filter(4, "Existing", "Contoso"));
        var token = await Token("/Report/AddADProfileReportFilter");
        // An empty FilterName should fail model validation before anything is stored.
        var form = new Dictionary<string, string> { ["__RequestVerificationToken"] = token, ["FilterName"] = "", ["OrganizationName"] = "Fabrikam", ["Country"] = "0" };

        var refused = await Post("/Report/AddADProfileReportFilter", form);
        Assert.Contains("The FilterName field is required.", refused);
        // The refused post must leave the file untouched, so the second organization name is
        // absent.
        Assert.DoesNotContain("Fabrikam", File.ReadAllText(DataPath("ADProfileReportFilters")));

        form["FilterName"] = "Fabrikam sales";
        // The controller answers with a redirect to the list, which the client follows by default,
        // so this body is the filter list.
        var list = await Post("/Report/AddADProfileReportFilter", form);
        Assert.Contains("<td>Fabrikam sales</td>", list);
        Assert.Contains("<td>Existing</td>", list);
        Assert.Contains("<FilterId>5</FilterId>", File.ReadAllText(DataPath("ADProfileReportFilters")));
    }

    [Fact]
    public async Task FiltersListSortsPagesAndRefreshesOneRow()
    {
        // Zero-padded names (F01 to F12) make text order match numeric order.
        Write("ADProfileReportFilters", "AddADProfileReportFilterModel",
            string.Concat(Enumerable.Range(1, 12).Select(id => Filter(id, $"F{id:00}", "Contoso"))));

        // With the default page size of 10, page 2 skips ten filters and holds only F11 and F12.
        var secondPage = await Ajax("/Report/ADProfileReportFiltersList?CurrentPage=2");
        Assert.Contains("<td>F11</td>", secondPage);
        Assert.Contains("<td>F12</td>", secondPage);
        Assert.DoesNotContain("<td>F10</td>", secondPage);
        // The Ajax header yields the partial view, so no table wrapper is expected.
        Assert.DoesNotContain("<table", secondPage);

        // Sorted descending, the first page runs F12 down to F03, so F01 and F02 fall to page 2.
        var descending = await Ajax("/Report/ADProfileReportFiltersList?SortBy=FilterName&SortOrder=desc");
        Assert.True(descending.IndexOf("<td>F12</td>") < descending.IndexOf("<td>F11</td>"));
        Assert.DoesNotContain("<td>F02</td>", descending);
        Assert.Contains("grid-more", descending);

        // refreshRow skips sorting and paging and returns just the filter with id 5.
        var row = await Ajax("/Report/ADProfileReportFiltersList?refreshRow=true&filterId=5");
        Assert.Contains("<td>F05</td>", row);
        Assert.DoesNotContain("<td>F01</td>", row);
        Assert.DoesNotContain("<tr", row);
    }

    [Fact]
    public async Task OrganizationsAreSuggestedByTermIgnoringCase()
    {
        Write("Organizations", "String", "<string>Contoso</string><string>Fabrikam</string>");
        // The term matches case-insensitively inside the first name only, so the JSON array holds
        // that single string.
        Assert.Equal("[\"Contoso\"]", await Site.GetStringAsync("/Report/GetAllOrgs?term=TOS"));
    }

    [Fact]
    public async Task SyncThenDownloadGivesTheMatchingProfilesOnly()
    {
        // The organization, city and department differ in case from the profile data, which
        // Matches ignores.
        Write("ADProfileReportFilters", "AddADProfileReportFilterModel", Filter(1, "London sales", "contoso", "LONDON", "sales"));
        // The sync answers 204 with no body.
        Assert.Equal(HttpStatusCode.NoContent, (await Send(HttpMethod.Post, "/Report/SyncADProfileReportRecords", new() { ["filterId"] = "1" })).StatusCode);

        var filters = File.ReadAllText(DataPath("ADProfileReportFilters"));
        Assert.Contains("<ReportStatus>Completed</ReportStatus>", filters);
        // Exactly one profile should match all the filled fields.
        Assert.Contains("<TotalAdRecord>1</TotalAdRecord>", filters);
        Assert.Contains("<IsReadyToDownload>true</IsReadyToDownload>", filters);
        var csv = await Site.GetStringAsync("/Report/DownloadADProfileReport?filterId=1");
        // The CSV has a CRLF after the header and after every row, and fields have no quotes since
        // none holds a comma, quote or line break.
        Assert.Equal("DisplayName,Email,City,Country,Company,Department,Manager\r\nAlice Smith,alice@contoso.example,London,826,Contoso Ltd,Sales,Carol White\r\n", csv);

        // An unknown filter id gives 404 before any directory lookup.
        Assert.Equal(HttpStatusCode.NotFound, (await Send(HttpMethod.Post, "/Report/SyncADProfileReportRecords", new() { ["filterId"] = "9" })).StatusCode);
    }

    [Fact]
    public async Task DeleteRemovesTheFilterAndItsRecords()
    {
        Write("ADProfileReportFilters", "AddADProfileReportFilterModel", Filter(1, "Gone", "Contoso") + Filter(2, "Kept", "Contoso"));
        // A record tied to filter 1 must go when its filter is deleted.
        Write("ADProfileReportRecords", "ADProfileReportRecordModel",
            "<ADProfileReportRecordModel><FilterId>1</FilterId><DisplayName>Gone user</DisplayName></ADProfileReportRecordModel>");
        await Send(HttpMethod.Post, "/Report/DeleteADProfileFilter", new() { ["filterId"] = "1" });

        var list = await Ajax("/Report/ADProfileReportFiltersList");
        Assert.DoesNotContain("<td>Gone</td>", list);
        Assert.Contains("<td>Kept</td>", list);
        Assert.DoesNotContain("Gone user", File.ReadAllText(DataPath("ADProfileReportRecords")));
    }

    /// <summary>
    /// Fetches a fresh token on each call. VlanId is 3 while LinkedWithVLan is false, so the saved
    /// records should carry no VLAN.
    /// </summary>
    private static async Task<Dictionary<string, string>> IpForm(string serverId, string ipAddress, string limit) => new()
    {
        ["__RequestVerificationToken"] = await Token("/IpAddress/AddPrivateIpAddress"), ["ServerClusterId"] = serverId, ["IpType"] = "privateip", ["IpAddress"] = ipAddress, ["Limit"] = limit,
        ["SubnetMask"] = "255.255.255.0", ["Gateway"] = "10.1.0.1", ["PreferredDns"] = "10.1.0.2", ["LinkedWithVLan"] = "false", ["VlanId"] = "3"
    };

    [Fact]
    public async Task SaveIpAddressSavesEachAddressOfTheRange()
    {
        // Starting from an empty store makes the new ids 1 to 3.
        Write("IpAddresses", "IpAddressModel", "");
        var form = await IpForm("3", "10.1.0.5", "7");
        form.Remove("__RequestVerificationToken");
        // Without the token, the anti-forgery check throws, and the unhandled error comes back as
        // 500 with nothing saved.
        Assert.Equal(HttpStatusCode.InternalServerError, (await Send(HttpMethod.Post, "/IpAddress/SaveIpAddress", form)).StatusCode);
        Assert.DoesNotContain("<IpAddressModel>", File.ReadAllText(DataPath("IpAddresses")));

        var reply = await Post("/IpAddress/SaveIpAddress", await IpForm("3", "10.1.0.5", "7"));
        // Last numbers 5 to 7 give three addresses, listed in order.
        Assert.Equal("IP addresses saved: 10.1.0.5, 10.1.0.6, 10.1.0.7", reply);

        var saved = File.ReadAllText(DataPath("IpAddresses"));
        // Ids run 1, 2, 3 in the empty store, so id 3 proves the third record exists.
        Assert.Contains("<IpAddressId>3</IpAddressId>", saved);
        Assert.Contains("<IpAddress>10.1.0.7</IpAddress>", saved);
        // ServerId is copied from ServerClusterId.
        Assert.Contains("<ServerId>3</ServerId>", saved);
        // Not linked to a VLAN, so VLanId is left null and not written.
        Assert.DoesNotContain("<VLanId>3</VLanId>", saved);
    }

    [Fact]
    public async Task SaveIpAddressRefusesNoServerAndALimitOutOfBounds()
    {
        Write("IpAddresses", "IpAddressModel", "");
        // Server 0 and limit 300 each add an error, so both messages appear together in the
        // re-rendered partial.
        var outOfRange = await Post("/IpAddress/SaveIpAddress", await IpForm("0", "10.1.0.5", "300"));
        Assert.Contains("data-valmsg-for=\"ServerId\" data-valmsg-replace=\"true\">Select a server.", outOfRange);
        Assert.Contains("data-valmsg-for=\"Limit\" data-valmsg-replace=\"true\">The limit must be", outOfRange);

        // A limit of 4 is below the start address's last number, 5, so it is refused.
        var belowStart = await Post("/IpAddress/SaveIpAddress", await IpForm("3", "10.1.0.5", "4"));
        Assert.Contains("data-valmsg-for=\"Limit\" data-valmsg-replace=\"true\">The limit must be", belowStart);
        Assert.DoesNotContain("<IpAddressModel>", File.ReadAllText(DataPath("IpAddresses")));
    }

    [Fact]
    public async Task ServerAndVlanListsHoldOnlyWhatIsAsked()
    {
        Write("Servers", "ServerModel", Server(1, "hv1", "iaas", "up", 0, "N/A") + Server(2, "web1", "web", "up", 0, "N/A"));
        // Only the server whose type is exactly "iaas" is returned, as a Value/Text pair.
        Assert.Equal("[{\"Value\":1,\"Text\":\"hv1\"}]", await Site.GetStringAsync("/Servers/GetVmClustersServersCombo?serverType=iaas"));

        // Four VLANs, each tuple being id, user, network type and bridging.
        Write("Vlans", "VLanModel", string.Concat(new[] { (1, 1, "private", "true"), (2, 1, "private", "false"), (3, 1, "public", "true"), (4, 2, "private", "true") }
            .Select(v => $"<VLanModel><VLanId>{v.Item1}</VLanId><VLanName>v{v.Item1}</VLanName><UserId>{v.Item2}</UserId><NetworkType>{v.Item3}</NetworkType><AllowBridging>{v.Item4}</AllowBridging></VLanModel>")));
        // v2 lacks bridging, v3 is public and v4 belongs to user 2, so only v1 fits.
        Assert.Equal("[{\"Value\":1,\"Text\":\"v1\"}]", await Site.GetStringAsync("/VLAN/GetUserAssignedVLansCombo?userId=1&networkType=private&allowBridging=true"));
    }

    [Fact]
    public async Task MailboxDashboardShowsTheMailboxAndRefusesAnUnknownId()
    {
        Write("Mailboxes", "ExchangeMailboxDashboardModel",
            "<ExchangeMailboxDashboardModel><MailboxId>7</MailboxId><EmailAddress>zoe@tailspin.example</EmailAddress><QuotaMB>512</QuotaMB><ExgBredCrum><OrganizationName>Tailspin</OrganizationName><MailboxName>Zoe Lee</MailboxName></ExgBredCrum></ExchangeMailboxDashboardModel>");
        // The id comes from the route's optional {id} segment.
        var page = await Site.GetStringAsync("/ExgMailbox/MailboxDashboard/7");
        Assert.Contains("<title>Zoe Lee</title>", page);
        Assert.Contains("<li>Exchange</li>", page);
        Assert.Contains("<li>Tailspin</li>", page);
        Assert.Contains("<dd>zoe@tailspin.example</dd>", page);
        Assert.Contains("<dd>512 MB</dd>", page);

        // No stored mailbox has id 8, so the answer is 404.
        Assert.Equal(HttpStatusCode.NotFound, (await Site.GetAsync("/ExgMailbox/MailboxDashboard/8")).StatusCode);
    }
}
