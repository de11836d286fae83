using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NAudio.Wave;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Call.Tests
{
    /// <summary>
    /// Class fixture: xUnit creates it once before JobTests runs and disposes it after, so every
    /// test talks to the same listener and the same server-side state.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        readonly HttpListener listener = Call.Stubs.Program.Start();

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>Each job as a user does it: frmMain with an account typed in, the job's button, the dialog filled, its call button, its result box.</summary>
    public class JobTests : IClassFixture<StandIn>
    {
        /// <summary>
        /// Worked out once, in the same yyyy-MM-dd form the dialogs show dates and the date boxes
        /// accept.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");
        static readonly string NL = Environment.NewLine;

        static Control Find(Control form, string name)
        {
            // Searches child controls at every depth, and Single throws unless exactly one control
            // has that name, so a misspelt or duplicated name fails the test at once.
            return form.Controls.Find(name, true).Single();
        }

        static string Open(string user, string password, string button, string call, Action<Form> fill)
        {
            // Stays null if no modal dialog ever appears, because then the tick handler never gets
            // past its early return.
            string result = null;
            using (var main = new frmMain())
            using (var timer = new Timer { Interval = 20 })
            {
                main.Show();
                Find(main, "txtUsername").Text = user;
                Find(main, "txtPassword").Text = password;
                // PerformClick below opens the dialog with a modal loop and blocks until it
                // closes. That loop keeps pumping messages, so this handler runs while the dialog
                // is open and is the only place that can fill it.
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal);
                    if (dialog == null) return;
                    // Stopped before filling so a later tick cannot act on the same dialog a
                    // second time.
                    timer.Stop();
                    fill(dialog);
                    ((Button)Find(dialog, call)).PerformClick();
                    result = Find(dialog, "txtResult").Text;
                    // Closing the dialog ends the modal loop, so the PerformClick call below
                    // returns and the using blocks dispose both forms.
                    dialog.Close();
                };
                timer.Start();
                ((Button)Find(main, button)).PerformClick();
            }
            return result;
        }

        static string Run(string button, params object[] fields)
        {
            // Every job except the login and credit refusals runs under this one account, whose
            // credit the tests read and spend.
            return RunAs("demo", "demo123", button, fields);
        }

        static string RunAs(string user, string password, string button, params object[] fields)
        {
            return Open(user, password, button, "btnCall", dialog =>
            {
                // Fields come in pairs of control name and value, so Run("x", "txtA", 5) sets txtA
                // to "5". An odd count throws when it reads fields[i + 1].
                for (var i = 0; i < fields.Length; i += 2) Find(dialog, (string)fields[i]).Text = fields[i + 1].ToString();
            });
        }

        static string Upload(string title)
        {
            // A fresh empty temp file is made on each call, so repeated uploads never share a
            // path.
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 82, 73, 70, 70 });
            // Returns the result box text, which the tests treat as the new message id.
            return Run("btnUploadMessage", "txtTitle", title, "txtFile", file);
        }

        static string NewCampaign()
        {
            // The second number has a leading space and each line ends in a newline, yet
            // GetCampaignById later reports NumberCount: 2, so the app must trim numbers and drop
            // the empty last line.
            return Run("btnCreateCampaign", "txtTitle", "spring", "txtMessageId", Upload("campaign"), "txtNumbers", "09121111111" + NL + " 02122222222" + NL);
        }

        static string[] NumberIds(string campaign)
        {
            // Multiline anchors ^ to each line of the listing, so this collects one id per
            // campaign number, in listing order.
            return Regex.Matches(Run("btnGetCampaignNumbers", "txtCampaignId", campaign), @"^Id: (\d+)", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void UploadMessage_answers_the_id_that_GetMessages_lists()
        {
            var id = Upload("greeting");
            Assert.Matches(@"^\d+$", id);
            Assert.Contains("Id: " + id + ", Title: greeting, Date: " + Today, Run("btnGetMessages"));
        }

        [Fact]
        public void DeleteMessage_deletes_once()
        {
            var id = Upload("old");
            Assert.Equal("True", Run("btnDeleteMessage", "txtMessageId", id));
            Assert.Equal("False", Run("btnDeleteMessage", "txtMessageId", id));
            Assert.DoesNotContain("Id: " + id + ",", Run("btnGetMessages"));
        }

        [Fact]
        public void GenerateTTS_makes_a_message()
        {
            var id = Run("btnGenerateTTS", "txtTitle", "spoken", "txtText", "hello");
            Assert.Contains("Id: " + id + ", Title: spoken", Run("btnGetMessages"));
        }

        [Fact]
        public void CreateCampaign_then_GetCampaignById_shows_it()
        {
            var campaign = Run("btnGetCampaignById", "txtCampaignId", NewCampaign());
            // The ".*" after the date lets any time part follow the day.
            Assert.Matches(@"^Id: \d+" + NL + "Title: spring" + NL + @"MessageId: \d+" + NL + "Status: Created" + NL + "Date: " + Today + ".*" + NL + "NumberCount: 2$", campaign);
        }

        [Fact]
        public void GetCampaignsByDate_lists_the_campaigns_of_the_range()
        {
            var id = NewCampaign();
            Assert.Contains("Id: " + id + ", Title: spring", Run("btnGetCampaignsByDate", "txtFrom", "2020-01-01", "txtTo", Today));
            // A range that ends before today must leave out a campaign created today.
            Assert.DoesNotContain("Id: " + id + ",", Run("btnGetCampaignsByDate", "txtFrom", "2020-01-01", "txtTo", "2020-12-31"));
        }

        [Fact]
        public void StartCampaign_queues_and_charges_each_number_once()
        {
            var id = NewCampaign();
            var credit = decimal.Parse(Run("btnGetCredit"));
            Assert.Equal("True", Run("btnStartCampaign", "txtCampaignId", id));
            Assert.Equal("False", Run("btnStartCampaign", "txtCampaignId", id));
            // 200 is the sum of one Mobile number at 120 and one Landline number at 80, the prices
            // GetPrices lists. The refused second start must not charge again.
            Assert.Equal(credit - 200, decimal.Parse(Run("btnGetCredit")));
            var numbers = Run("btnGetCampaignNumbers", "txtCampaignId", id);
            Assert.Matches("CampaignId: " + id + ", Number: 09121111111, Status: Queued, Cost: 120" + NL + @"Id: \d+, CampaignId: " + id + ", Number: 02122222222, Status: Queued, Cost: 80$", numbers);
        }

        [Fact]
        public void StopCampaign_stops_only_a_started_campaign()
        {
            var id = NewCampaign();
            Assert.Equal("False", Run("btnStopCampaign", "txtCampaignId", id));
            Run("btnStartCampaign", "txtCampaignId", id);
            Assert.Equal("True", Run("btnStopCampaign", "txtCampaignId", id));
            Assert.Contains("Status: Stopped", Run("btnGetCampaignById", "txtCampaignId", id));
            // The stop reaches the campaign's numbers as well as the campaign.
            Assert.Equal("Stopped", Run("btnGetCampaignNumberById", "txtCampaignNumberId", NumberIds(id)[0]));
        }

        [Fact]
        public void Campaign_numbers_are_read_by_one_id_and_by_several()
        {
            var ids = NumberIds(NewCampaign());
            Assert.Equal("Waiting", Run("btnGetCampaignNumberById", "txtCampaignNumberId", ids[1]));
            // The ids go in reversed and with a space after the comma. The answer keeps the order
            // asked for, one status per line.
            Assert.Equal("Waiting" + NL + "Waiting", Run("btnGetCampaignNumberByIds", "txtIds", ids[1] + ", " + ids[0]));
            var data = Run("btnGetCampaignNumbersDataByIds", "txtIds", ids[1] + "," + ids[0]).Split(new[] { NL }, StringSplitOptions.None);
            Assert.Equal(new[] { "Id: " + ids[1], "Id: " + ids[0] }, data.Select(line => line.Split(',')[0]));
            // Trimmed "02122222222" was listed second, so ids[1] is its id, and it comes first
            // here because it was asked for first.
            Assert.Contains("Number: 02122222222", data[0]);
        }

        [Fact]
        public void QuickSend_is_charged_and_read_back_by_GetQuickSend()
        {
            var message = Upload("quick");
            var credit = decimal.Parse(Run("btnGetCredit"));
            var cost = decimal.Parse(Run("btnGetTotalCostByDate", "txtFrom", Today, "txtTo", Today));
            var id = Run("btnQuickSend", "txtMessageId", message, "txtNumber", "09123334444");
            // 09123334444 starts with 09, so it is charged at the Mobile price of 120, and today's
            // total cost rises by the same amount.
            Assert.Equal(credit - 120, decimal.Parse(Run("btnGetCredit")));
            Assert.Equal(cost + 120, decimal.Parse(Run("btnGetTotalCostByDate", "txtFrom", Today, "txtTo", Today)));
            Assert.StartsWith("Id: " + id + NL + "MessageId: " + message + NL + "Number: 09123334444" + NL + "Status: Queued" + NL + "Cost: 120" + NL + "Date: " + Today, Run("btnGetQuickSend", "txtQuickSendId", id));
        }

        [Theory]
        [InlineData("btnQuickSendWithTTS", "txtText")]
        [InlineData("btnSendOTP", "txtCode")]
        public void Spoken_sends_are_queued(string button, string textBox)
        {
            var id = Run(button, textBox, "4821", "txtNumber", "02155556666");
            // 021 numbers match only the Landline prefix 0, so both spoken sends cost 80.
            Assert.Contains("Number: 02155556666" + NL + "Status: Queued" + NL + "Cost: 80", Run("btnGetQuickSend", "txtQuickSendId", id));
        }

        [Theory]
        [InlineData("btnGetAccountInfo", "UserName: demo")]
        [InlineData("btnGetExpirationDate", "2027-12-31")]
        [InlineData("btnGetPrices", "Title: Mobile, Prefix: 09, Price: 120" + "\n" + "Title: Landline, Prefix: 0, Price: 80")]
        public void Account_jobs_show_the_account(string button, string expected)
        {
            // Attribute arguments must be constants, so the data uses "\n", which is swapped for
            // Environment.NewLine here.
            Assert.Contains(expected.Replace("\n", NL), Run(button));
        }

        [Fact]
        public void MergeAudioFiles_merges_in_order_into_8kHz_16bit_mono()
        {
            // The first input is 1.0 s of 16 kHz 16-bit stereo and the second 0.5 s of 44.1 kHz
            // float mono. The merge must convert both and report 1.5 s in all.
            var first = Wave(new WaveFormat(16000, 16, 2), 1.0);
            var second = Wave(WaveFormat.CreateIeeeFloatWaveFormat(44100, 1), 0.5);
            var output = Path.Combine(Path.GetTempPath(), "merged.wav");
            var result = Open("", "", "btnMergeAudioFiles", "btnMerge", dialog =>
            {
                ((ListBox)Find(dialog, "lstFiles")).Items.AddRange(new object[] { first, second });
                Find(dialog, "txtOutput").Text = output;
            });
            Assert.StartsWith(output + NL + "00:00:01.5", result);
            using (var merged = new WaveFileReader(output))
            {
                Assert.Equal(new WaveFormat(8000, 16, 1), merged.WaveFormat);
            }
        }

        /// <summary>
        /// Writes silence lasting the given seconds: AverageBytesPerSecond times seconds zero
        /// bytes, e.g. 16000 Hz × 2 bytes × 2 channels = 64000 bytes for 1.0 s.
        /// </summary>
        static string Wave(WaveFormat format, double seconds)
        {
            var path = Path.GetTempFileName();
            using (var writer = new WaveFileWriter(path, format))
            {
                writer.Write(new byte[(int)(format.AverageBytesPerSecond * seconds)], 0, (int)(format.AverageBytesPerSecond * seconds));
            }
            return path;
        }

        [Fact]
        public void Refusals_are_shown_in_the_result_box()
        {
            Assert.Equal("Wrong username or password", RunAs("demo", "wrong", "btnGetCredit"));
            Assert.Contains("Not a number", Run("btnDeleteMessage", "txtMessageId", "abc"));
            Assert.Contains("Not a date", Run("btnGetTotalCostByDate", "txtFrom", "13/12/2026", "txtTo", Today));
            // The guest account has 100 left, less than the 120 a Mobile number costs, so the send
            // is refused.
            Assert.Contains("credit left is 100", RunAs("guest", "guest123", "btnQuickSendWithTTS", "txtText", "hi", "txtNumber", "09120000000"));
            // An empty list and output path must still give a message in the result box instead of
            // throwing.
            Assert.Contains("No files to merge", Open("", "", "btnMergeAudioFiles", "btnMerge", dialog => { }));
        }
    }
}
