/*
 * Drives the web configuration's call-center group pages through a scripted Browser to add, edit,
 * cancel and remove queues. Each test then checks what the page shows again and what the site's
 * data.json holds. Form fields are posted as name-value pairs, keyed by control names found by
 * their suffix. Saving usually happens twice: the queue editor's save returns to the group dialog,
 * and the group dialog's save writes the group. SaveAndReopen and Reopen go back to the stored
 * queue, so assertions read values that have made a round trip through the server, while Stored
 * parses the data file directly. The tests share one SiteFixture through the "site" collection,
 * and each test names its own group.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.Json;
using AngleSharp.Dom;
using Xunit;
using static Tests.CallCenterGroupTests;

namespace Tests
{
    /// <summary>The queue editor, opened from the call-center group dialog.</summary>
    [Collection("site")]
    public class CallCenterQueueTests
    {
        /// <summary>
        /// Option values compared with selected drop-down entries and a stored SoundID. WaitingDe
        /// is posted as the waiting sound, and ExclusionDe is the value the exclusion sound shows
        /// and stores once its uploaded sound has been deleted.
        /// </summary>
        private const string WaitingDe = "00000005-0000-0000-0000-000000000000";
        private const string ExclusionDe = "00000008-0000-0000-0000-000000000000";
        /// <summary>
        /// Posted as the forwarding gateway and expected back as the selected option after
        /// reopening.
        /// </summary>
        private const string Gateway = "5d0c3e0e-0000-4000-8000-000000000010";
        private readonly SiteFixture m_site;
        public CallCenterQueueTests(SiteFixture a_site) { m_site = a_site; }

        /// <summary>
        /// Returns the full generated name of the first element whose name ends with the suffix, so
        /// a post can key a field without knowing its naming-container prefix. With repeated rows
        /// the first match in document order wins, which is why row-specific suffixes such as
        /// ctl02$ or ctl03$ are used to reach later rows. A missing field fails the test with a
        /// null reference.
        /// </summary>
        private static string Name(Browser a_browser, string a_suffix) => a_browser.Page.QuerySelector("[name$='" + a_suffix + "']").GetAttribute("name");

        /// <summary>
        /// Reads the value attribute as rendered by the last response, so it shows what the server
        /// sent back rather than what a test posted.
        /// </summary>
        private static string Value(Browser a_browser, string a_suffix) => a_browser.Page.QuerySelector("input[name$='" + a_suffix + "']").GetAttribute("value");

        /// <summary>A new group with two users, with its queue editor open for a new queue.</summary>
        private Browser AddQueue(string a_group)
        {
            // The group gets an empty second argument and the users Anna and Ben; the Add link
            // then opens the editor for a new queue.
            Browser browser = NewGroup(m_site, a_group, string.Empty, Anna, Ben);
            browser.Follow(Link(browser, "LinkButtonAdd"));
            return browser;
        }

        /// <summary>Saves the group and opens its queue again.</summary>
        private static void SaveAndReopen(Browser a_browser, string a_group)
        {
            // Called from the group dialog, after the queue editor's own save has returned there.
            a_browser.Click("PushButtonBarButtonSave");
            Reopen(a_browser, a_group);
        }

        /// <summary>Opens the listed group's queue.</summary>
        private static void Reopen(Browser a_browser, string a_group)
        {
            a_browser.RunAction("Properties", a_group);
            // Ticks only the first row's checkbox in the local page copy; it takes effect with the
            // next post. This is enough because the tests that reopen have a single queue in the
            // group.
            a_browser.Page.QuerySelector("[id$=_CtrlDataGridMultiselectQueues] tbody input").SetAttribute("checked", "checked");
            a_browser.Follow(Link(a_browser, "LinkButtonModify"));
        }

        /// <summary>
        /// Keeps document order, so equality assertions on the result also check the order of the
        /// list.
        /// </summary>
        private static string[] Items(Browser a_browser, string a_listBox) =>
            a_browser.Page.QuerySelectorAll("ul[id$=_" + a_listBox + "] input[type=checkbox]").Select(i => i.GetAttribute("value")).ToArray();

        /// <summary>
        /// Fields set across the add-row postbacks and the final save must all reach the group's
        /// queue grid and come back after the group is saved and reopened.
        /// </summary>
        [Fact]
        public void AddedQueueIsListedStoredWithTheGroupAndShownAgain()
        {
            Browser browser = AddQueue("Queue team");
            // The exit sound already has this option selected before anything is changed.
            Assert.Equal("00000001-0001-0000-0000-000000000000", browser.Page.QuerySelector("select[name$='$DropDownListSoundExit'] option[selected]").GetAttribute("value"));
            // The queue name and the end time of the first business-time row are posted together
            // with the add-row postback, so they are carried through it rather than lost.
            browser.Click("DraggableListExlusions$AddRow", new Dictionary<string, string>
            {
                [Name(browser, "$TextBoxName")] = "Support",
                [Name(browser, "ctl02$TextBoxTimesEndTime")] = "18:00",
            });
            // The forwarding checkbox is ticked in the same post that adds the forwarding row.
            browser.Click("DraggableListForwardingForOutsideBusinessTime$AddRow", new Dictionary<string, string> { [Name(browser, "$CheckBoxUseForwardingForOutsideBusinessTime")] = "on" });
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [Name(browser, "$TextBoxDescription")] = "First level",
                [Name(browser, "$DropDownListSoundWaiting")] = WaitingDe,
                [Name(browser, "$TextBoxKPIQueueCaller")] = "7",
                [Name(browser, "$TextBoxExclusionsName")] = "Christmas",
                [Name(browser, "$RadDatePickerExclusionsStartDate")] = "2027-12-24",
                [Name(browser, "$RadDatePickerExclusionsEndDate")] = "2027-12-26",
                [Name(browser, "$TextBoxForwardingOutsideBusinessTimeTarget")] = "0891234",
                [Name(browser, "$DropDownListForwardingForOutsideBusinessTimeGateway")] = Gateway,
            });
            // Keeps only the two expected texts among the grid cells, so the assertion checks that
            // both are present and that the name comes before the description.
            Assert.Equal(new[] { "Support", "First level" }, browser.Page.QuerySelectorAll("[id$=_CtrlDataGridMultiselectQueues] tbody td").Select(c => c.TextContent).Where(t => t == "Support" || t == "First level").ToArray());
            SaveAndReopen(browser, "Queue team");
            Assert.Equal("Support", Value(browser, "$TextBoxName"));
            Assert.Equal("7", Value(browser, "$TextBoxKPIQueueCaller"));
            Assert.Equal("18:00", Value(browser, "ctl02$TextBoxTimesEndTime"));
            Assert.Equal("Christmas", Value(browser, "$TextBoxExclusionsName"));
            Assert.Equal("2027-12-26", Value(browser, "$RadDatePickerExclusionsEndDate"));
            Assert.Equal(WaitingDe, browser.Page.QuerySelector("select[name$='$DropDownListSoundWaiting'] option[selected]").GetAttribute("value"));
            // After reopening, the extended-settings table's first cell holds this entry, although
            // the test never sets it.
            Assert.Equal("AudioRecordingEnabled", browser.Page.QuerySelector(".extendedSettings td").TextContent);
            Assert.Equal("checked", browser.Page.QuerySelector("input[name$='$CheckBoxUseForwardingForOutsideBusinessTime']").GetAttribute("checked"));
            Assert.Equal("0891234", Value(browser, "$TextBoxForwardingOutsideBusinessTimeTarget"));
            Assert.Equal(Gateway, browser.Page.QuerySelector("select[name$='$DropDownListForwardingForOutsideBusinessTimeGateway'] option[selected]").GetAttribute("value"));
        }

        /// <summary>What the data file holds of a group: its queue data set and how many queues have extended settings.</summary>
        private (DataSet Queues, int ExtendedSettings) Stored(string a_group)
        {
            // The data file is a JSON array with one object per group. Single throws when the name
            // is missing or occurs twice.
            JsonElement data = JsonDocument.Parse(File.ReadAllText(Path.Combine(m_site.DataDir, "data.json"))).RootElement.EnumerateArray()
                .Single(o => o.GetProperty("Name").GetString() == a_group).GetProperty("Data");
            var queues = new DataSet();
            // ReadSchema takes the schema written inline in the XML, so tables exist even when
            // they hold no rows; the removal test iterates over them.
            queues.ReadXml(new StringReader(data.GetProperty("Queues").GetString()), XmlReadMode.ReadSchema);
            // Counts the properties of the extended-settings object, one per entry.
            return (queues, data.GetProperty("QueuesExtendedSettings").EnumerateObject().Count());
        }

        /// <summary>An added queue cancelled and a stored queue removed leave none of their rows and extended settings in the group; Edit with no queue ticked stays in the group.</summary>
        [Fact]
        public void CancelledAndRemovedQueuesLeaveNoRowsInTheStoredGroup()
        {
            // The first added queue is cancelled, so only the queue named Removed is saved in the
            // editor and then with the group.
            Browser browser = AddQueue("Emptied team");
            browser.Click("PushButtonBarButtonCancel");
            browser.Follow(Link(browser, "LinkButtonAdd"));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [Name(browser, "$TextBoxName")] = "Removed" });
            browser.Click("PushButtonBarButtonSave");
            (DataSet queues, int settings) = Stored("Emptied team");
            // One queue row, seven sound rows, five time rows and one extended-settings entry
            // remain. All of them belong to the saved queue, so the cancelled one left nothing
            // behind.
            Assert.Equal((1, 7, 5, 1), (queues.Tables["Queues"].Rows.Count, queues.Tables["QueueSounds"].Rows.Count, queues.Tables["QueueTimes"].Rows.Count, settings));
            browser.RunAction("Properties", "Emptied team");
            // Modify is followed with no queue ticked. The Remove link still being there shows
            // that the page stayed in the group dialog.
            browser.Follow(Link(browser, "LinkButtonModify"));
            Assert.NotNull(Link(browser, "LinkButtonRemove"));
            browser.Page.QuerySelector("[id$=_CtrlDataGridMultiselectQueues] tbody input").SetAttribute("checked", "checked");
            browser.Follow(Link(browser, "LinkButtonRemove"));
            browser.Click("PushButtonBarButtonSave");
            (queues, settings) = Stored("Emptied team");
            // After removal, every table in the stored data set is empty, not only the Queues
            // table.
            Assert.All(queues.Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
            Assert.Equal(0, settings);
        }

        /// <summary>
        /// Returns the selected option's visible text, not its value.
        /// </summary>
        private static string Selected(Browser a_browser, string a_suffix) => a_browser.Page.QuerySelector("select[name$='" + a_suffix + "'] option[selected]").TextContent;

        /// <summary>A gateway's dial-in entry for a queue: the group's queue list names the gateway, and another group's queue forwards to that queue through it.</summary>
        [Fact]
        public void QueueWithADialInEntryOnAGatewayIsAForwardingTarget()
        {
            Browser browser = AddQueue("Dial team");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [Name(browser, "$TextBoxName")] = "Dial A" });
            // The queue is saved with its group first, so the gateway dialog can offer it.
            browser.Click("PushButtonBarButtonSave");
            Browser gateway = FreeSwitchTests.OpenNewGatewayDialog(m_site);
            gateway.Click("DraggableListFreeSwitchGatewayCallCenterDialInEntries$AddRow");
            string queue = Name(gateway, "$RadDropDownListCallCenterDialInEntriesQueue");
            gateway.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [gateway.Field("TextBoxName")] = "Dial GW",
                [queue] = gateway.Page.QuerySelectorAll("select[name='" + queue + "'] option").Single(o => o.TextContent == "Dial team / Dial A").GetAttribute("value"),
                [Name(gateway, "$TextBoxCallCenterDialInEntriesCallingNumber")] = "0891000",
            });
            browser.RunAction("Properties", "Dial team");
            // Skipping two cells of the single row leaves the next three: queue name, gateway and
            // calling number.
            Assert.Equal(new[] { "Dial A", "Dial GW", "0891000" }, browser.Page.QuerySelectorAll("[id$=_CtrlDataGridMultiselectQueues] tbody td").Skip(2).Take(3).Select(c => c.TextContent));

            Browser forward = AddQueue("Forward team");
            forward.Click("DraggableListForwardingForOutsideBusinessTime$AddRow", new Dictionary<string, string>
            {
                [Name(forward, "$CheckBoxUseForwardingForOutsideBusinessTime")] = "on",
                [Name(forward, "$TextBoxName")] = "Forward B",
            });
            string type = Name(forward, "$DropDownListForwardingForOutsideBusinessTimeTargetType");
            // Setting __EVENTTARGET to the target-type drop-down imitates its automatic postback,
            // so the page re-renders with the DirectNumber target list.
            forward.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = type, [type] = "DirectNumber" });
            string target = Name(forward, "$DropDownListHotlinesForOutsideBusinessTime");
            forward.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [target] = forward.Page.QuerySelectorAll("select[name='" + target + "'] option").Single(o => o.TextContent == "Dial A").GetAttribute("value") });
            string gateways = Name(forward, "$DropDownListForwardingForOutsideBusinessTimeGateway");
            // The first save leaves the editor shown. Its gateway list then offers an empty entry
            // and Dial GW, the gateway that carries a dial-in entry for Dial A.
            Assert.Equal(new[] { string.Empty, "Dial GW" }, forward.Page.QuerySelectorAll("select[name='" + gateways + "'] option").Select(o => o.TextContent));
            forward.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [gateways] = forward.Page.QuerySelectorAll("select[name='" + gateways + "'] option")[1].GetAttribute("value") });
            SaveAndReopen(forward, "Forward team");
            // The DirectNumber type reads "Other queue" as its option text after reopening.
            Assert.Equal(new[] { "Other queue", "Dial A", "Dial GW" }, new[] { "$DropDownListForwardingForOutsideBusinessTimeTargetType", "$DropDownListHotlinesForOutsideBusinessTime", gateways }.Select(s => Selected(forward, s)));
        }

        [Fact]
        public void ModifiedQueueKeepsItsOrderedAgentsAndCancelLeavesTheGroupAsItWas()
        {
            // The group of the data file whose users hold the agent role (the licence lets no role be given here).
            var browser = new Browser(m_site);
            // Agent team comes from the data file rather than from NewGroup.
            browser.SelectNode("Call center groups");
            browser.RunAction("Properties", "Agent team");
            browser.Follow(Link(browser, "LinkButtonAdd"));
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [Name(browser, "$TextBoxName")] = "Sales",
                [Name(browser, "$TextBoxDescription")] = "Orders",
                [Name(browser, "$DropDownListDistributionStrategy")] = "Sequential",
            });
            SaveAndReopen(browser, "Agent team");
            // Both users are offered as available agents, in this order, before any is chosen.
            Assert.Equal(new[] { Anna, Ben }, Items(browser, "RadListBoxAgents"));
            foreach (IElement item in browser.Page.QuerySelectorAll("ul[id$=_RadListBoxAgents] input[type=checkbox]")) item.SetAttribute("checked", "checked");
            // The transfer link moves every ticked agent into the selected list.
            browser.Follow(browser.Page.QuerySelector("a[data-command=transfer]"));
            Assert.Equal(new[] { Anna, Ben }, Items(browser, "RadListBoxAgentsSelected"));
            browser.Page.QuerySelector("ul[id$=_RadListBoxAgentsSelected] input[value='" + Ben + "']").SetAttribute("checked", "checked");
            browser.Follow(browser.Page.QuerySelector("a[data-command=up]"));
            Assert.Equal(new[] { Ben, Anna }, Items(browser, "RadListBoxAgentsSelected"));
            // The queue editor is saved here, and SaveAndReopen then saves the group.
            browser.Click("PushButtonBarButtonSave");
            SaveAndReopen(browser, "Agent team");
            Assert.Equal(new[] { Ben, Anna }, Items(browser, "RadListBoxAgentsSelected"));
            // An agent moved up stays up through another postback (a business-time row deleted) and is stored so.
            browser.Page.QuerySelector("ul[id$=_RadListBoxAgentsSelected] input[value='" + Anna + "']").SetAttribute("checked", "checked");
            browser.Follow(browser.Page.QuerySelector("a[data-command=up]"));
            IElement deleteTime = browser.Page.QuerySelector("input[name*='DraggableListTimes'][name$='$DeleteRow']");
            // Posting the delete-row button of the first business-time row causes a postback that
            // must not reset the agent order.
            browser.Post(new Dictionary<string, string> { [deleteTime.GetAttribute("name")] = deleteTime.GetAttribute("value") });
            Assert.Equal(new[] { Anna, Ben }, Items(browser, "RadListBoxAgentsSelected"));
            browser.Click("PushButtonBarButtonSave");
            SaveAndReopen(browser, "Agent team");
            Assert.Equal(new[] { Anna, Ben }, Items(browser, "RadListBoxAgentsSelected"));
            // The changed description is posted with Cancel, so the group's grid must still show
            // the stored description.
            browser.Click("PushButtonBarButtonCancel", new Dictionary<string, string> { [Name(browser, "$TextBoxDescription")] = "Changed" });
            Assert.Contains(browser.Page.QuerySelectorAll("[id$=_CtrlDataGridMultiselectQueues] tbody td"), c => c.TextContent == "Orders");
            Assert.DoesNotContain(browser.Page.QuerySelectorAll("[id$=_CtrlDataGridMultiselectQueues] tbody td"), c => c.TextContent == "Changed");
        }

        /// <summary>
        /// A closing-time row set to a server-wide absence of the data file takes its name, dates and times (none for one
        /// without, and no end date), is stored with the group and shown again; a queue's own absence named like a server-wide one is refused.
        /// </summary>
        [Fact]
        public void GlobalAbsenceIsTakenIntoARowAndItsNameIsKeptForIt()
        {
            Browser browser = AddQueue("Absence team");
            browser.Click("DraggableListExlusions$AddRow");
            // Reads the five fields of the first closing-time row; an empty string stands for a
            // field left without a value.
            string[] Row() => new[] { "$TextBoxExclusionsName", "$RadDatePickerExclusionsStartDate", "$RadDatePickerExclusionsEndDate", "$RadTimePickerExclusionsStartTime", "$RadTimePickerExclusionsEndTime" }
                .Select(s => Value(browser, s)).ToArray();
            // Imitates the automatic postback of the server-wide absence drop-down, which fills
            // the row from the chosen absence.
            void Pick(string a_id) => browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = Name(browser, "$DropDownListGlobalExclusions"), [Name(browser, "$DropDownListGlobalExclusions")] = a_id });
            Pick("40000000-0000-0000-0000-000000000002");
            string[] newYear = { "New Year", "2027-01-01", string.Empty, string.Empty, string.Empty };
            // This absence has no end date and no times, so those fields stay empty.
            Assert.Equal(newYear, Row());
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [Name(browser, "$TextBoxName")] = "Holidays" });
            SaveAndReopen(browser, "Absence team");
            Assert.Equal(newYear, Row());
            // A second absence replaces the row's name, dates and times.
            Pick("40000000-0000-0000-0000-000000000001");
            string[] party = { "Company party", "2027-07-02", "2027-07-02", "14:00", "23:30" };
            Assert.Equal(party, Row());
            browser.Click("PushButtonBarButtonSave");
            SaveAndReopen(browser, "Absence team");
            Assert.Equal(party, Row());
            // Adding a row after the row named ctl02 creates ctl03, which the message calls row 2.
            browser.Click("DraggableListExlusions$Grid$ctl02$AddRow");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string> { [Name(browser, "ctl03$TextBoxExclusionsName")] = "New Year" });
            Assert.Equal("Closing times, row 2: This name is already in use.", browser.Message);
        }

        [Fact]
        public void BusinessHoursEndingBeforeTheyStartAreRefused()
        {
            Browser browser = AddQueue("Hours team");
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [Name(browser, "$TextBoxName")] = "Night",
                [Name(browser, "ctl03$TextBoxTimesEndTime")] = "07:00",
            });
            Assert.Equal("Business hours, row 2: The end time must be later than the start time.", browser.Message);
            // The refused end time is kept in the field rather than being reset.
            Assert.Equal("07:00", Value(browser, "ctl03$TextBoxTimesEndTime"));
        }

        /// <summary>
        /// A German user's sounds pop-up: an uploaded WAV is added through the host's web service, offered by the usage's
        /// drop-down and played back alone, every time; ticked in the pop-up, it is deleted and no longer played.
        /// </summary>
        [Fact]
        public void QueueSoundIsUploadedOfferedPlayedAndDeleted()
        {
            // Opens the pages for the "de" culture, whose default greeting reads "Greeting Deu
            // (default)".
            var browser = new Browser(m_site, "de");
            browser.SelectNode("Call center groups");
            browser.RunAction("New call center group");
            browser.Follow(Link(browser, "LinkButtonAdd"));
            // The list's own control name is the RefreshCause field's name without that suffix;
            // posts use it as the event target.
            string list = Name(browser, "DraggableListSounds$RefreshCause").Replace("$RefreshCause", string.Empty);
            void Sounds(string a_cause, string a_ticked = null) =>
                browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = list, [list + "$RefreshCause"] = a_cause, [list + "$Checked"] = a_ticked });
            string[] Rows() => browser.Page.QuerySelectorAll("[id$=_DraggableListSounds] span[data-soundid]").Select(l => l.TextContent).ToArray();

            // Opening the greeting list before any upload shows only the default sound.
            Sounds("EditSoundGreetingList");
            Assert.Equal(new[] { "Greeting Deu (default)" }, Rows());
            // The bytes of an existing greeting are fetched and used as the upload's content.
            byte[] wav = browser.Get("WebConfigurationTelephony/CtrlCallCenterGroupMusicUpload.aspx?id=00000003-0000-0000-0000-000000000000&usage=Greeting");
            browser.Upload(Name(browser, "$AsyncFileUploadSounds"), wav, "welcome.wav");
            // AddSound returns the id of the new sound, which the rest of the test uses.
            string id = browser.Service("WebServices/WSCallCenterGroup.asmx", "AddSound", "{\"a_usage\":\"Greeting\",\"a_description\":\"Welcome\"}");
            // The new id is posted in the hidden field with an empty refresh cause, so the
            // drop-down re-renders with the new sound selected.
            browser.Follow(Link(browser, "LinkButtonSoundGreeting"), new Dictionary<string, string> { [Name(browser, "$HiddenFieldSoundGreeting")] = id, [list + "$RefreshCause"] = string.Empty });
            IElement offered = browser.Page.QuerySelector("select[name$='$DropDownListSoundGreeting'] option[selected]");
            Assert.Equal((id, "Welcome"), (offered.GetAttribute("value"), offered.TextContent));
            // Every one of the repeated fetches must return exactly the uploaded bytes.
            for (int i = 0; i < 200; i++)
            {
                Assert.Equal(wav, browser.Get("WebConfigurationTelephony/CtrlCallCenterGroupMusicUpload.aspx?id=" + id + "&usage=Greeting"));
            }

            Sounds("EditSoundGreetingList");
            Assert.Equal(new[] { "Greeting Deu (default)", "Welcome" }, Rows());
            // Ticking entry "1" marks the uploaded sound, the second row, for deletion.
            Sounds("EditSoundGreetingList", "1");
            // The delete service answers "1".
            Assert.Equal("1", browser.Service("WebServices/WSCallCenterGroup.asmx", "DeleteSounds", "{}"));
            browser.Follow(Link(browser, "LinkButtonSoundGreeting"), new Dictionary<string, string> { [list + "$RefreshCause"] = string.Empty });
            Assert.Null(browser.Page.QuerySelector("select[name$='$DropDownListSoundGreeting'] option[value='" + id + "']"));
            // Fetching the deleted id returns markup with the nosound class instead of audio.
            Assert.Contains("class=\"nosound\"", System.Text.Encoding.UTF8.GetString(browser.Get("WebConfigurationTelephony/CtrlCallCenterGroupMusicUpload.aspx?id=" + id + "&usage=Greeting")));
        }

        /// <summary>An absence whose sound is deleted shows the default sound when the queue is opened again, and is saved with that one.</summary>
        [Fact]
        public void AbsenceWhoseSoundIsDeletedIsSavedWithTheDefaultSound()
        {
            var browser = new Browser(m_site, "de");
            browser.SelectNode("Call center groups");
            browser.RunAction("New call center group");
            // The group name is set only in the local page copy and is sent with the next post.
            browser.Page.QuerySelector("input[id$=_TextBoxName]").SetAttribute("value", "Closed team");
            browser.Follow(Link(browser, "LinkButtonAdd"));
            browser.Click("DraggableListExlusions$AddRow", new Dictionary<string, string> { [Name(browser, "$TextBoxName")] = "Closed" });
            // The upload's content is the bytes of the ExclusionDe sound.
            browser.Upload(Name(browser, "$AsyncFileUploadSounds"), browser.Get("WebConfigurationTelephony/CtrlCallCenterGroupMusicUpload.aspx?id=" + ExclusionDe + "&usage=Exclusion"), "closed.wav");
            string id = browser.Service("WebServices/WSCallCenterGroup.asmx", "AddSound", "{\"a_usage\":\"Exclusion\",\"a_description\":\"Closed\"}");
            string list = Name(browser, "DraggableListSounds$RefreshCause").Replace("$RefreshCause", string.Empty);
            void Sounds(string a_ticked) => browser.Post(new Dictionary<string, string> { ["__EVENTTARGET"] = list, [list + "$RefreshCause"] = "EditSoundExclusionList", [list + "$Checked"] = a_ticked });
            // Opens the exclusion sound list before the queue is saved.
            Sounds(null);
            browser.Click("PushButtonBarButtonSave", new Dictionary<string, string>
            {
                [Name(browser, "$TextBoxExclusionsName")] = "Christmas",
                [Name(browser, "$RadDatePickerExclusionsStartDate")] = "2027-12-24",
                [Name(browser, "$RadDatePickerExclusionsEndDate")] = "2027-12-26",
                [Name(browser, "$DropDownListSoundExclusion")] = id,
            });
            SaveAndReopen(browser, "Closed team");
            // The first stored closing-time row holds the uploaded sound's id.
            Assert.Equal(id, Stored("Closed team").Queues.Tables["QueueExclusions"].Rows[0]["SoundID"]);
            Sounds(null);
            // The list is reopened and its first entry is ticked; the delete service then answers
            // "1".
            Sounds("0");
            Assert.Equal("1", browser.Service("WebServices/WSCallCenterGroup.asmx", "DeleteSounds", "{}"));

            // A new Browser starts from the group list again before reopening the queue.
            browser = new Browser(m_site, "de");
            browser.SelectNode("Call center groups");
            Reopen(browser, "Closed team");
            // With its sound deleted, the closing time shows ExclusionDe as the selected sound.
            Assert.Equal(ExclusionDe, browser.Page.QuerySelector("select[name$='$DropDownListSoundExclusion'] option[selected]").GetAttribute("value"));
            // The first save closes the queue editor and the second saves the group, so
            // ExclusionDe is written to the data file.
            browser.Click("PushButtonBarButtonSave");
            browser.Click("PushButtonBarButtonSave");
            Assert.Equal(ExclusionDe, Stored("Closed team").Queues.Tables["QueueExclusions"].Rows[0]["SoundID"]);
        }
    }
}
