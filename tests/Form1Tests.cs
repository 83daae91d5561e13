using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Form1.ds is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace pridaNex.Tests
{
    public class Form1Tests : IDisposable
    {
        readonly string oldDir = Directory.GetCurrentDirectory();
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Form1 form = new Form1();
        // Each modal window that opened: a message box by its message, a form by its caption.
        readonly List<string> shown = new List<string>();

        public Form1Tests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        static T Find<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true)[0];

        // Runs act; a timer inside the modal loop notes every modal window and hands a form to
        // answer, which closes it. Message boxes are closed at once.
        void Modal(Action act, Action<Form> answer = null)
        {
            var handled = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                {
                    var message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    shown.Add(message ?? f.Text);
                    if (message == null && answer != null) answer(f); else f.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally
            {
                timer.Dispose();
                foreach (Form f in handled) f.Dispose();
            }
        }

        void Click(string button, Action<Form> answer = null) => Modal(() => Find<Button>(form, button).PerformClick(), answer);

        void Add(string name, int credits, string score)
        {
            Find<TextBox>(form, "txt_tenmonhoc").Text = name;
            Find<NumericUpDown>(form, "numericUpDown_sotinchi").Value = credits;
            Find<TextBox>(form, "txt_diem").Text = score;
            Click("btn_them");
        }

        ListView List => Find<ListView>(form, "listView_dislay");
        string[] Rows => List.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        string Average => Find<TextBox>(form, "txt_diemtong").Text;

        [Fact]
        public void AddShowsRowsAndWeightedAverage()
        {
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            Assert.Equal(new[] { "Toán 3 8", "Văn 2 6.5" }, Rows);
            Assert.Equal("Điểm TB: 7.4", Average);
            Assert.Empty(shown);
        }
    }
}
