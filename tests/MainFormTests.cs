using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace UartRc522.Tests
{
    /// <summary>The jobs of the main window, driven as a user does, against the module stand-in.</summary>
    public class MainFormTests
    {
        /// <summary>
        /// The log line a block read shows for the data the write tests send without typing into
        /// the hex boxes: sixteen bytes 00 to FF, each followed by a space, then a newline.
        /// </summary>
        const string Written = "Block data:00 11 22 33 44 55 66 77 88 99 AA BB CC DD EE FF \n";
        /// <summary>
        /// Groups that only Normal mode enables. State Select is left out because Open and Return
        /// enable it, and Serial Port is left out because it stays usable while the port is closed.
        /// </summary>
        static readonly string[] CommandGroups = { "groupBoxComCommand", "groupBoxCommand", "groupBoxDataReceive", "groupBoxDataTrans", "groupBoxPassword" };

        [Fact]
        public void StartShowsTheGroupsIconAndLogo()
        {
            using (var rig = new Rig())
            {
                // Names and captions pair up by position, since Select maps each name to its
                // control's Text in order.
                string[] groups = { "groupBoxSerialPort", "groupBoxStateSele", "groupBoxPassword", "groupBoxDataReceive", "groupBoxDataTrans", "groupBoxCommand", "groupBoxComCommand" };
                Assert.Equal(new[] { "Serial Port", "State Select", "Password", "Data Received", "Data Transmit(Hex)", "Command", "Com Command" },
                    groups.Select(rig.Text));
                Assert.Equal(16, rig.Form.Icon.Width);
                Assert.NotNull(rig.Get<PictureBox>("pictureBox1").Image);
                // Open/Close stays grey until a port name is entered, as the typing in the next
                // test shows.
                Assert.False(rig.Enabled("buttonOpenClose"));
            }
        }

        [Fact]
        public void OpenEnablesStateSelectAndCloseGreysEveryGroup()
        {
            using (var rig = new Rig())
            {
                var ports = rig.Get<ComboBox>("comboBoxSerialPort").Items;
                Assert.Equal(SerialPort.GetPortNames(), ports.Cast<string>());
                // The stale entry must be gone after Refresh, so Refresh replaces the list rather
                // than appending to it.
                ports.Add("stale");
                rig.Click("buttonRefresh");
                Assert.Equal(SerialPort.GetPortNames(), ports.Cast<string>());

                rig.Type("comboBoxSerialPort", rig.Port);
                Assert.True(rig.Enabled("buttonOpenClose"));
                rig.Click("buttonOpenClose");
                Assert.Equal("&Close", rig.Text("buttonOpenClose"));
                Assert.True(rig.Enabled("groupBoxStateSele"));
                Assert.False(rig.Enabled("buttonRefresh"));
                Assert.False(rig.Enabled("comboBoxSerialPort"));

                // Entering Normal before Close proves that Close greys the command groups as well,
                // not only groups that were already grey.
                rig.Normal();
                rig.Click("buttonOpenClose");
                Assert.Equal("&Open", rig.Text("buttonOpenClose"));
                Assert.True(rig.Enabled("buttonRefresh"));
                Assert.True(rig.Enabled("comboBoxSerialPort"));
                Assert.All(CommandGroups.Concat(new[] { "groupBoxStateSele" }), group => Assert.False(rig.Enabled(group)));
                Assert.Empty(rig.Messages);
            }
        }

        [Fact]
        public void OpenOfAMissingPortShowsAnError()
        {
            using (var rig = new Rig())
            {
                // The suffix gives a port name that no device answers to, so opening fails and the
                // form stays closed.
                rig.Type("comboBoxSerialPort", rig.Port + "-missing");
                rig.Click("buttonOpenClose");
                Assert.Equal(new[] { "Serialport can not open!" }, rig.Messages);
                Assert.Equal("&Open", rig.Text("buttonOpenClose"));
                Assert.False(rig.Enabled("groupBoxStateSele"));
            }
        }

        [Fact]
        public void NormalEnablesTheCommandGroupsAndReturnGreysThem()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Normal();
                Assert.Equal("R&eturn", rig.Text("buttonPCState"));
                // Test and Normal exclude each other: while one mode runs, the other mode's button
                // is grey.
                Assert.False(rig.Enabled("buttonTest"));
                Assert.All(CommandGroups, group => Assert.True(rig.Enabled(group)));

                rig.Click("buttonPCState");
                Assert.Equal("&Normal", rig.Text("buttonPCState"));
                Assert.True(rig.Enabled("buttonTest"));
                Assert.True(rig.Enabled("groupBoxStateSele"));
                Assert.All(CommandGroups, group => Assert.False(rig.Enabled(group)));
                Assert.Empty(rig.Messages);

                rig.Normal();
                rig.Mute();
                rig.Click("buttonPCState");
                Assert.Equal(new[] { "No answer!" }, rig.Messages);
                Assert.Equal("R&eturn", rig.Text("buttonPCState"));
            }
        }

        [Fact]
        public void AModuleThatDoesNotAnswerStartsNoMode()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Mute();
                // Both clicks run against the silent module, and their messages arrive in click
                // order.
                rig.Click("buttonPCState", "buttonTest");
                // The second text ends with a full-width exclamation mark and is compared with
                // exactly that character.
                Assert.Equal(new[] { "Cannot start!", "Cannot find module！" }, rig.Messages);
                Assert.Equal("&Normal", rig.Text("buttonPCState"));
                Assert.Equal("&Test", rig.Text("buttonTest"));
                Assert.False(rig.Enabled("groupBoxCommand"));
            }
        }

        [Fact]
        public void TestModeShowsTheModuleTextAndReturnLeaves()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Click("buttonTest");
                // The button caption in Test mode is compared literally.
                Assert.Equal("R&eture", rig.Text("buttonTest"));
                Assert.True(rig.Enabled("groupBoxDataReceive"));
                Assert.False(rig.Enabled("buttonPCState"));

                var log = rig.Get<RichTextBox>("richTextBoxDataReceived");
                bool changedOffTheUiThread = false;
                // InvokeRequired is true only off the window's thread, so the flag records any log
                // change made from the data-received thread.
                log.TextChanged += (sender, e) => changedOffTheUiThread |= log.InvokeRequired;
                // For 300 ms the data handler runs on its own thread whenever bytes wait. The form
                // must hand its text to the window's thread for the log to fill.
                rig.WhileDataReceived(() => Thread.Sleep(300));
                Assert.Equal("Card Type:04 00 Series Number:5A 3C 91 2E\n", rig.Log);
                Assert.False(changedOffTheUiThread);

                // Leaving Test mode while the handler still runs must cope with replies that
                // arrive during the click.
                rig.WhileDataReceived(() => rig.Click("buttonTest"));
                Assert.Equal("&Test", rig.Text("buttonTest"));
                // The log is empty after leaving, even after Rig lets pending window work run.
                Assert.Equal("", rig.Log);
                Assert.False(rig.Enabled("groupBoxDataReceive"));
                Assert.True(rig.Enabled("buttonPCState"));
                Assert.Empty(rig.Messages);
            }
        }

        [Fact]
        public void CardCommandsLogTheirResults()
        {
            using (var rig = new Rig())
            {
                rig.SelectCard();
                // No clear runs after SelectCard, so the log holds the lines of all five commands
                // in click order.
                rig.Click("buttonAuth", "buttonHalt");
                Assert.Equal("Request success!\nCard Type:04 00\nAnticoll success!\nSeries Number:5A 3C 91 2E\nSelect success!\n"
                    + "Authenticate success!\nHalt success!\n", rig.Log);

                // A late reply of 18 bytes piles up before the next one: it is dropped.
                rig.Mute();
                rig.Click("buttonTextClear", "buttonPcdRead");
                rig.Resume();
                // The first Request fails while the late bytes are in the way. The second
                // succeeds, so those bytes do not shift later replies.
                rig.Click("buttonRequest", "buttonRequest");
                Assert.Equal("No answer!\nRequest fallen!\nRequest success!\nCard Type:04 00\n", rig.Log);
                // Failed or unanswered commands do not leave Normal mode.
                Assert.All(CommandGroups, group => Assert.True(rig.Enabled(group)));
            }
        }

        [Fact]
        public void PcdWriteOfTheHexBoxesIsReadBackOnlyInTheOpenSector()
        {
            using (var rig = new Rig())
            {
                rig.SelectCard();
                // Auth, write, clear and read back, so the log shows only the read and its data.
                rig.Click("buttonAuth", "buttonPcdWrite", "buttonTextClear", "buttonPcdRead");
                Assert.Equal("Block read success!\n" + Written, rig.Log);

                // Block 4 begins the next four-block sector, which Auth did not open, so the read
                // fails.
                rig.Type("textBoxBlockAddr", "4");
                rig.Click("buttonPcdRead");
                Assert.EndsWith("Block read fallen!\n", rig.Log);
            }
        }

        [Fact]
        public void AuthUsesKeyAOrKeyBFromThePasswordBoxes()
        {
            using (var rig = new Rig())
            {
                rig.SelectCard();
                // Block 3 is the trailer of the sector that Auth opens.
                rig.Type("textBoxBlockAddr", "3");
                // The trailer gets key A 00 11 22 33 44 55 and key B AA BB CC DD EE FF.
                rig.Click("buttonAuth", "buttonPcdWrite", "buttonTextClear", "buttonAuth");
                // The second Auth, with the password boxes unchanged, fails against the rewritten
                // trailer.
                Assert.Equal("Authenticate fallen!\n", rig.Log);

                rig.Get<RadioButton>("radioButtonPassB").Checked = true;
                string[] keyB = { "AA", "BB", "CC", "DD", "EE", "FF" };
                // Key B goes into the six password boxes, one byte each, numbered from 1.
                for (int i = 0; i < 6; i++) rig.Type("textBoxPassword" + (i + 1), keyB[i]);
                rig.Click("buttonAuth");
                Assert.Equal("Authenticate fallen!\nAuthenticate success!\n", rig.Log);
            }
        }

        [Fact]
        public void ValueBlocksAreWrittenReadChangedAndBackedUp()
        {
            using (var rig = new Rig())
            {
                rig.SelectCard();
                rig.Type("textBoxBlockAddr", "2");
                // Block 2 does not yet hold a value-block format, so the read reports a format
                // error.
                rig.Click("buttonAuth", "buttonTextClear", "button1ValueRead");
                Assert.Equal("Format error!\n", rig.Log);

                rig.Type("textBoxValue", "7");
                rig.Click("button1ValueWrite");
                rig.Type("textBoxBlockAddr", "1");
                rig.Type("textBoxValue", "10");
                rig.Click("buttonTextClear", "button1ValueWrite", "button1ValueRead");
                rig.Type("textBoxValue", "5");
                // Starting from 10, Increase by 5 gives 15. Backup runs while block 1 holds 15.
                rig.Click("buttonIncrease", "button1ValueRead", "buttonBackup");
                rig.Type("textBoxValue", "20");
                // 15 minus 20 gives -5, so values are signed.
                rig.Click("buttonDecrease", "button1ValueRead");
                rig.Type("textBoxBlockAddr", "2");
                // Block 2 reads 15 instead of the 7 written to it earlier, which is what Backup
                // left there.
                rig.Click("button1ValueRead");
                Assert.Equal("Write value success!\nValue read success!\nValue:10\nValue increase success!\nValue read success!\nValue:15\n"
                    + "Backup success!\nValue decrease success!\nValue read success!\nValue:-5\nValue read success!\nValue:15\n", rig.Log);

                // With an empty value box, each of the three commands stops with the range message
                // and logs nothing.
                rig.Type("textBoxValue", "");
                rig.Click("buttonTextClear", "buttonDecrease", "buttonIncrease", "button1ValueWrite");
                Assert.Equal(Enumerable.Repeat("Block range from 0 to 2147483647!", 3), rig.Messages);
                Assert.Equal("", rig.Log);
                Assert.All(CommandGroups, group => Assert.True(rig.Enabled(group)));
            }
        }

        [Fact]
        public void CombinedCommandsRunTheirStepsAndEndWithHalt()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Normal();
                // One click runs Request, Anti Coll and Halt.
                rig.Click("buttonIDRead");
                Assert.Equal("Request success!\nCard Type:04 00\nAnticoll success!\nSeries Number:5A 3C 91 2E\nHalt success!\n", rig.Log);

                // DataRead runs the whole chain through Halt. Reading back Written shows that
                // DataWrite stored the same bytes.
                rig.Click("buttonTextClear", "buttonDataWrite", "buttonTextClear", "buttonDataRead");
                Assert.Equal("Request success!\nCard Type:04 00\nAnticoll success!\nSeries Number:5A 3C 91 2E\nSelect success!\n"
                    + "Authenticate success!\nBlock read success!\n" + Written + "Halt success!\n", rig.Log);

                // After the Halt, Select alone fails. A Request alone, with no Anti Coll, then
                // lets Select succeed.
                rig.Click("buttonTextClear", "buttonSele", "buttonRequest", "buttonSele");
                Assert.Equal("Select fallen!\nRequest success!\nCard Type:04 00\nSelect success!\n", rig.Log);
            }
        }

        [Fact]
        public void TheLogKeepsTheNewestLineInViewAndClearEmptiesIt()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                rig.Normal();
                rig.Click("buttonRequest", "buttonRequest");
                var log = rig.Get<RichTextBox>("richTextBoxDataReceived");
                // The caret sits at the end of the text, which keeps the newest line in view.
                Assert.Equal(log.TextLength, log.SelectionStart);
                rig.Click("buttonTextClear");
                Assert.Equal("", rig.Log);
            }
        }

        [Fact]
        public void InputChecksRefuseWrongKeysAndMendEntries()
        {
            using (var rig = new Rig())
            {
                // Key returns true when the box refuses the key. The value and block boxes accept
                // only digits, and the hex and password boxes accept only 0 to F.
                Assert.True(rig.Key("textBoxValue", 'a'));
                Assert.False(rig.Key("textBoxValue", '7'));
                Assert.True(rig.Key("textBoxBlockAddr", '.'));
                Assert.True(rig.Key("textBoxData1", 'G'));
                Assert.True(rig.Key("textBoxPassword2", '.'));
                Assert.False(rig.Key("textBoxPassword1", 'C'));

                // An empty hex box becomes FF when it loses focus, with no message.
                rig.Type("textBoxData1", "");
                rig.Leave("textBoxData1");
                // A single hex digit is padded to two digits, again without a message.
                rig.Type("textBoxPassword1", "5");
                rig.Leave("textBoxPassword1");
                // An address above 63, like an empty source address, becomes 1 and shows the range
                // message.
                rig.Type("textBoxBlockAddr", "70");
                rig.Leave("textBoxBlockAddr");
                rig.Type("textBoxSourceAddr", "");
                rig.Leave("textBoxSourceAddr");
                // 3000000000 exceeds the largest Int32, so it is clamped to 2147483647 and shows
                // the range message.
                rig.Type("textBoxValue", "3000000000");
                rig.Leave("textBoxValue");
                // An empty value also shows the range message, and the box still ends at
                // 2147483647.
                rig.Type("textBoxValue", "");
                rig.Leave("textBoxValue");
                Assert.Equal(new[] { "FF", "05", "1", "1", "2147483647" },
                    new[] { "textBoxData1", "textBoxPassword1", "textBoxBlockAddr", "textBoxSourceAddr", "textBoxValue" }.Select(rig.Text));
                // The four key messages come first, then the four leave messages in the order the
                // boxes were left.
                Assert.Equal(new[] { "Please press numbers from 0 to 9!", "Please press numbers from 0 to 9!", "Please press numbers from 0 to F!", "Please press numbers from 0 to F!",
                    "Block range from 0 to 63!", "Block range from 0 to 63!", "Block range from 0 to 2147483647!", "Block range from 0 to 2147483647!" }, rig.Messages);
            }
        }
    }
}
