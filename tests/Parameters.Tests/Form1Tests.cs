/*
 * Tests that drive Form1 only through its child controls, looked up by name, and then check three
 * things: the lines in config.txt, the lines shown in the loadedfile list and the variable names
 * in the names list. Each test first calls Start, which moves the process into a new empty
 * temporary folder, can write a config.txt there, and opens the form. The test then ticks boxes,
 * picks combo items or clicks buttons through the small helpers. Dispose closes the form and puts
 * the old current directory back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Every test changes the process-wide current directory.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Parameters.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and calls Dispose after it, so the form and the
    /// directory are reset between tests.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// Read when the instance is built, before Start changes the current directory.
        /// </summary>
        private readonly string oldDirectory = Environment.CurrentDirectory;
        /// <summary>
        /// Set by Start, which every test calls before using the helpers or Dispose.
        /// </summary>
        private Form1 form;

        /// <summary>
        /// Starts the form in a fresh empty folder that holds the given config.txt lines, if any.
        /// </summary>
        private void Start(params string[] config)
        {
            // A random folder name means no test sees a config.txt left behind by another test.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Both the test and the form use the relative name config.txt, so it resolves in this
            // folder.
            Environment.CurrentDirectory = folder;
            // With no lines given, no file is written, which gives the missing-file case.
            if (config.Length > 0)
            {
                File.WriteAllLines("config.txt", config);
            }
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Environment.CurrentDirectory = oldDirectory;
        }

        private T Get<T>(string name) where T : Control
        {
            // Finds a direct child of the form by its Name. A missing name gives null, and a
            // control of another type makes the cast throw.
            return (T)form.Controls[name];
        }

        private void Tick(string name, bool value = true)
        {
            Get<CheckBox>(name).Checked = value;
        }

        private void Pick(string name, string item)
        {
            ComboBox box = Get<ComboBox>(name);
            // IndexOf returns -1 for an item that is not in the list, and that clears the
            // selection instead of failing.
            box.SelectedIndex = box.Items.IndexOf(item);
        }

        private void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        private string[] Shown()
        {
            return Get<CheckedListBox>("loadedfile").Items.Cast<string>().ToArray();
        }

        private string[] Names()
        {
            return Get<ListBox>("names").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void StartShowsTheFileTickedAndTheVariableNames()
        {
            // The names list takes the text before '=' from each variable line, so "1xt1=1;X;t1"
            // gives "1xt1", and the port line is left out.
            Start("port=COM2;19200", "1xt1=1;X;t1", "1xtarch=1;X;tarch");

            Assert.Equal(new[] { "port=COM2;19200", "1xt1=1;X;t1", "1xtarch=1;X;tarch" }, Shown());
            Assert.Equal(3, Get<CheckedListBox>("loadedfile").CheckedItems.Count);
            Assert.Equal(new[] { "1xt1", "1xtarch" }, Names());
        }

        [Fact]
        public void StartWithoutFileLeavesBothListsEmpty()
        {
            Start();

            Assert.Empty(Shown());
            Assert.Empty(Names());
        }

        [Fact]
        public void RebuildKeepsOnlyTheTickedLines()
        {
            Start("port=COM2;19200", "1xt1=1;X;t1", "1xtarch=1;X;tarch");

            // Unticks the "1xt1" line. Rebuild then writes only the ticked lines and reloads both
            // lists from the file.
            Get<CheckedListBox>("loadedfile").SetItemChecked(1, false);
            Click("rebuildfile");

            Assert.Equal(new[] { "port=COM2;19200", "1xtarch=1;X;tarch" }, File.ReadAllLines("config.txt"));
            Assert.Equal(new[] { "port=COM2;19200", "1xtarch=1;X;tarch" }, Shown());
            Assert.Equal(new[] { "1xtarch" }, Names());
        }

        [Fact]
        public void PickingADeviceEnablesTheButtonsAndParameters()
        {
            Start();
            // None of these are enabled until a device is chosen. Channel boxes such as u1 also
            // need their group box ticked.
            string[] enabledByDevice = { "GenConfig", "addtofile", "temperature", "ustavka", "power", "channelcount", "tarch" };
            Assert.All(enabledByDevice, name => Assert.False(form.Controls[name].Enabled));

            Get<ComboBox>("datname").SelectedIndex = 1;

            Assert.All(enabledByDevice, name => Assert.True(form.Controls[name].Enabled));
            Assert.False(form.Controls["u1"].Enabled);
        }

        [Fact]
        public void GroupBoxEnablesItsChannelsAndKeepsTheirTicks()
        {
            Start();
            Get<ComboBox>("datname").SelectedIndex = 0;

            Tick("ustavka");
            Assert.True(form.Controls["u1"].Enabled);
            Assert.True(form.Controls["u12"].Enabled);
            // t1 belongs to the temperature group, so ticking ustavka leaves it disabled.
            Assert.False(form.Controls["t1"].Enabled);

            Tick("u1");
            Tick("ustavka", false);
            Assert.False(form.Controls["u1"].Enabled);
            Assert.False(form.Controls["u12"].Enabled);
            // Disabling a channel box keeps its tick.
            Assert.True(Get<CheckBox>("u1").Checked);
        }

        [Fact]
        public void CreateThenAppendWritesTheSelection()
        {
            Start("old=1;X;old");
            // The device name is read from the combo box, so the expected lines don't depend on
            // what the list holds.
            string device = (string)Get<ComboBox>("datname").Items[1];
            Pick("term_addr", "12");
            Get<ComboBox>("datname").SelectedIndex = 1;
            Tick("temperature");
            Tick("t1");
            Tick("t3");
            Tick("softversion");

            // Create replaces the old content. It writes the default port line first, then one
            // line per ticked channel in the form address x channel = address;device;channel. For
            // example, address 12 with t1 gives "12xt1=12;device;t1".
            Click("GenConfig");

            string[] created =
            {
                "port=COM3;9600",
                "12xt1=12;" + device + ";t1",
                "12xt3=12;" + device + ";t3",
                "12xsoftversion=12;" + device + ";softversion",
            };
            Assert.Equal(created, File.ReadAllLines("config.txt"));
            Assert.Equal(created, Shown());
            Assert.Equal(new[] { "12xt1", "12xt3", "12xsoftversion" }, Names());

            // t1 and t3 stay ticked under the unticked temperature box and are not written again.
            Tick("temperature", false);
            Tick("softversion", false);
            Pick("term_addr", "3");
            Tick("power");
            Tick("p2");
            // Append adds only p2. It uses the new address 3 and leaves the existing lines
            // unchanged.
            Click("addtofile");

            Assert.Equal(created.Concat(new[] { "3xp2=3;" + device + ";p2" }), File.ReadAllLines("config.txt"));
            Assert.Equal(File.ReadAllLines("config.txt"), Shown());
        }

        [Fact]
        public void ConnectionReplacesThePortLineAndKeepsTheRest()
        {
            // The port line is in the middle here. Writing the connection puts the new port line
            // first and keeps the other lines in their order.
            Start("1xt1=1;X;t1", "port=COM3;9600", "1xtarch=1;X;tarch");

            Tick("checkconnection");
            Pick("comname", "COM2");
            Pick("speed", "19200");
            Click("GenPort");

            Assert.Equal(new[] { "port=COM2;19200", "1xt1=1;X;t1", "1xtarch=1;X;tarch" }, File.ReadAllLines("config.txt"));
            Assert.Equal(new[] { "1xt1", "1xtarch" }, Names());
        }

        [Fact]
        public void WritersCreateAMissingFile()
        {
            Start();
            Get<ComboBox>("datname").SelectedIndex = 0;

            // With no channels ticked, appending still creates the file, but leaves it empty.
            Click("addtofile");
            Assert.Empty(File.ReadAllLines("config.txt"));

            File.Delete("config.txt");
            Tick("checkconnection");
            // With no port or speed picked, the default "port=COM3;9600" is written.
            Click("GenPort");
            Assert.Equal(new[] { "port=COM3;9600" }, File.ReadAllLines("config.txt"));
            Assert.Equal(new[] { "port=COM3;9600" }, Shown());
        }
    }
}
