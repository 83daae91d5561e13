/*
 * Tests drive the main form the way a user would: they fill its text boxes, click buttons through
 * PerformClick, and then check the list rows, the average box, data.txt and every modal window
 * that opened. Each test gets a new form and its own temporary working directory, and Dispose
 * removes both. Modal is the core helper: a WinForms timer ticks inside each dialog's modal loop,
 * records the window, lets a callback fill a form-type dialog, and then closes it so the click
 * returns. Add, Edit and Grade build on Click, which builds on Modal.
 */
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
        /// <summary>
        /// A random folder under the temp path, so the relative data.txt used by the form and the
        /// tests never collides with other runs.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Form1 form = new Form1();
        // Each modal window that opened: a message box by its message, a form by its caption.
        readonly List<string> shown = new List<string>();

        public Form1Tests()
        {
            // Invariant culture fixes the decimal separator for parsing and formatting on this
            // thread, so "6.5" and "7.4" mean the same on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            // PerformClick does nothing on a button that cannot be selected, and a button on a
            // hidden form cannot be, so the form must be shown.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            // The working directory is moved back before deleting, because a folder that is the
            // current directory may not be deletable.
            Directory.SetCurrentDirectory(oldDir);
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Searches nested controls too; a missing name throws on [0] and a wrong type throws on
        /// the cast, so a renamed control fails the test loudly.
        /// </summary>
        static T Find<T>(Control owner, string name) where T : Control => (T)owner.Controls.Find(name, true)[0];

        // Runs act; a timer inside the modal loop notes every modal window, hands a form to answer
        // and then closes it. Message boxes are closed at once.
        void Modal(Action act, Action<Form> answer = null)
        {
            // Forms already open, such as the main form, start as handled, so only windows opened
            // during act are caught.
            var handled = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // handled.Add is false for a form seen on an earlier tick, so each dialog is
                // recorded once; ToList snapshots OpenForms because Close changes it.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && handled.Add(f)).ToList())
                {
                    opened.Add(f);
                    // The private field msgbox_text is read by reflection; ordinary dialogs lack
                    // it, give null and are recorded by their caption instead.
                    var message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    shown.Add(message ?? f.Text);
                    if (message == null && answer != null) answer(f);
                    // Closing ends the dialog's modal loop, so the ShowDialog call inside act
                    // returns.
                    f.Close();
                }
            };
            timer.Start();
            try { act(); }
            finally
            {
                // Disposing stops the timer; closed dialogs shown modally are not disposed by
                // Close, so they are disposed here.
                timer.Dispose();
                foreach (Form f in opened) f.Dispose();
            }
        }

        // A click inside a dialog's answer needs a timer of its own: Mono doesn't tick one that is
        // still in its handler.
        void Click(string button, Action<Form> answer = null, Form owner = null) => Modal(() => Find<Button>(owner ?? form, button).PerformClick(), answer);

        void Add(string name, int credits, string score)
        {
            Find<TextBox>(form, "txt_tenmonhoc").Text = name;
            Find<NumericUpDown>(form, "numericUpDown_sotinchi").Value = credits;
            Find<TextBox>(form, "txt_diem").Text = score;
            Click("btn_them");
        }

        ListView List => Find<ListView>(form, "listView_dislay");
        /// <summary>
        /// Sub-item texts are joined by spaces, e.g. "Toán 3 8" for name, credits and score.
        /// </summary>
        string[] Rows => List.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        string Average => Find<TextBox>(form, "txt_diemtong").Text;

        [Fact]
        public void AddShowsRowsAndWeightedAverage()
        {
            // A course with 0 credits adds no weight, so with only GDTC the average prints 0.
            Add("GDTC", 0, "9");
            Assert.Equal("Điểm TB: 0", Average);
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            Assert.Equal(new[] { "GDTC 0 9", "Toán 3 8", "Văn 2 6.5" }, Rows);
            // The weighted average is (3·8 + 2·6.5) / (3 + 2) = 37 / 5 = 7.4, with GDTC ignored.
            Assert.Equal("Điểm TB: 7.4", Average);
            Assert.Empty(shown);
        }

        [Fact]
        public void DeleteRemovesCheckedRowsAndRecomputesAverage()
        {
            Add("A", 1, "10");
            Add("B", 1, "4");
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            List.Items[0].Checked = true;
            List.Items[1].Checked = true;
            // Only checked rows go, and they leave both the list view and the static Form1.ds,
            // which leaves the same 7.4 as above.
            Click("btn_xoa");
            Assert.Equal(new[] { "Toán 3 8", "Văn 2 6.5" }, Rows);
            Assert.Equal(new[] { "Toán", "Văn" }, Form1.ds.Ds.Select(m => m.Tenmonhoc));
            Assert.Equal("Điểm TB: 7.4", Average);
        }

        [Fact]
        public void CheckAllTogglesEveryRow()
        {
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            Click("btn_checkAll");
            Assert.All(List.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
            Assert.Equal("Uncheck", Find<Button>(form, "btn_checkAll").Text);
            Click("btn_checkAll");
            Assert.All(List.Items.Cast<ListViewItem>(), i => Assert.False(i.Checked));
            Assert.Equal("Check", Find<Button>(form, "btn_checkAll").Text);
        }

        [Fact]
        public void SaveWritesThreeLinesPerCourse()
        {
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            Click("btn_ghiFile");
            // Each course becomes three lines: the name prefixed with @, then the credits, then
            // the score.
            Assert.Equal(new[] { "@Toán", "3", "8", "@Văn", "2", "6.5" }, File.ReadAllLines("data.txt"));
        }

        [Fact]
        public void LoadReplacesListAndSkipsLinesWithoutAt()
        {
            Add("Sử", 1, "5");
            // The loaded courses replace Sử. "note" has no @ and is skipped. 6.4 gives (24 + 12.8)
            // / 5 = 7.36, which shows as 7.4, one decimal.
            File.WriteAllLines("data.txt", new[] { "@Toán", "3", "8", "note", "@Văn", "2", "6.4" });
            Click("btn_file");
            Assert.Equal(new[] { "Toán 3 8", "Văn 2 6.4" }, Rows);
            Assert.Equal("Điểm TB: 7.4", Average);
            Assert.Empty(shown);
        }

        // Selects a row and double-clicks it; answer gets the "Change" dialog.
        void Edit(int row, Action<Form> answer)
        {
            List.Items[row].Selected = true;
            // OnMouseDoubleClick is protected, so it is invoked by reflection to raise the list's
            // double-click as a real one would.
            var doubleClick = typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Modal(() => doubleClick.Invoke(List, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) }), answer);
        }

        [Fact]
        public void EditReplacesDoubleClickedRow()
        {
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            string[] opened = null;
            Edit(1, dialog =>
            {
                opened = new[] { Find<TextBox>(dialog, "txt_tenmonhoc").Text, Find<NumericUpDown>(dialog, "numericUpDown_sotinchi").Value.ToString(), Find<TextBox>(dialog, "txt_diem").Text };
                Find<TextBox>(dialog, "txt_diem").Text = "9";
                Click("btn_ok", owner: dialog);
            });
            Assert.Equal(new[] { "Văn", "2", "6.5" }, opened);
            Assert.Equal(new[] { "Change" }, shown);
            // Score 9 replaces 6.5: (24 + 18) / 5 = 8.4.
            Assert.Equal(new[] { "Toán 3 8", "Văn 2 9" }, Rows);
            Assert.Equal("Điểm TB: 8.4", Average);
        }

        // Fills the course-grade dialog (coursework %, coursework, midterm %, midterm, final),
        // clicks "Tính điểm" and returns the result box.
        string Grade(Form dialog, params string[] inputs)
        {
            // The order of these names must match the order of the inputs passed to Grade.
            var boxes = new[] { "txt_phanTramQT", "txt_diemQT", "txt_phanTramGK", "txt_diemGK", "txt_diemCK" };
            for (int i = 0; i < boxes.Length; ++i)
                Find<TextBox>(dialog, boxes[i]).Text = inputs[i];
            Click("btn_tinhDiem", owner: dialog);
            return Find<TextBox>(dialog, "txt_diemtong").Text;
        }

        [Fact]
        public void CourseGradeWeighsScoresAndRoundsHalfUp()
        {
            var results = new List<string>();
            Click("btn_tinhDiemMon", dialog =>
            {
                // With the final weighted as the rest of 100, 2.4 + 1.2 + 3.5 = 7.1 shows 7; the
                // next case gives 3 + 3.5 = 6.5 and also shows 7, so halves round up to a whole
                // number.
                results.Add(Grade(dialog, "30", "8", "20", "6", "7"));
                results.Add(Grade(dialog, "50", "6", "0", "0", "7"));
            });
            Assert.Equal(new[] { "Tính điểm Môn Học" }, shown);
            Assert.Equal(new[] { "Điểm TB: 7", "Điểm TB: 7" }, results);
        }

        [Fact]
        public void AddRefusesBadInput()
        {
            Add("Toán", 3, "8");
            // A duplicate name, an empty name, an empty score, a non-number and 10.5 are each
            // refused with a message; a bad score also empties the score box.
            Add("Toán", 2, "6");
            Add("", 2, "6");
            Add("Văn", 2, "");
            Add("Văn", 2, "abc");
            Assert.Equal("", Find<TextBox>(form, "txt_diem").Text);
            Add("Văn", 2, "10.5");
            Assert.Equal("", Find<TextBox>(form, "txt_diem").Text);
            Assert.Equal(new[] { "Toán đã có trong danh sách", "Vui lòng nhập tên môn học", "Vui lòng nhập điểm",
                "Điểm không hơp lệ. Vui lòng nhập lại", "Điểm không hơp lệ. Vui lòng nhập lại" }, shown);
            Assert.Equal(new[] { "Toán 3 8" }, Rows);
            Assert.Equal("Điểm TB: 8", Average);
        }

        [Fact]
        public void SaveWithEmptyListKeepsFile()
        {
            // Saving an empty list leaves an existing data.txt untouched.
            File.WriteAllText("data.txt", "keep");
            Click("btn_ghiFile");
            Assert.Equal("keep", File.ReadAllText("data.txt"));
        }

        [Fact]
        public void LoadErrorsShowMessageAndKeepRows()
        {
            Add("Toán", 3, "8");
            // The first load finds no data.txt, and the second meets a blank line inside a course;
            // both fail without changing the rows, Form1.ds or the average.
            Click("btn_file");
            File.WriteAllLines("data.txt", new[] { "@Văn", "2", "6.5", "", "@Sử", "1", "5" });
            Click("btn_file");
            Assert.Equal(new[] { "Lỗi khi đọc file", "Lỗi khi đọc file" }, shown);
            Assert.Equal(new[] { "Toán 3 8" }, Rows);
            Assert.Equal(new[] { "Toán" }, Form1.ds.Ds.Select(m => m.Tenmonhoc));
            Assert.Equal("Điểm TB: 8", Average);
        }

        [Fact]
        public void OpenFileBeforeSaveShowsError()
        {
            // Before any save there is no data.txt to open, so only the error box appears.
            Click("btn_openFile");
            Assert.Equal(new[] { "Lỗi khi mở file" }, shown);
        }

        [Fact]
        public void EditRefusesAnotherRowsNameButKeepsOwn()
        {
            Add("Toán", 3, "8");
            Add("Văn", 2, "6.5");
            Edit(1, dialog =>
            {
                Find<TextBox>(dialog, "txt_tenmonhoc").Text = "Toán";
                Click("btn_ok", owner: dialog);
                // A name held by another row is refused and the dialog stays open; the row's own
                // name is accepted. shown[0] is the "Change" caption.
                Assert.True(dialog.Visible);
                Find<TextBox>(dialog, "txt_tenmonhoc").Text = "Văn";
                Find<TextBox>(dialog, "txt_diem").Text = "9";
                Click("btn_ok", owner: dialog);
            });
            Assert.Equal(2, shown.Count);
            Assert.EndsWith("đã có trong danh sách", shown[1]);
            Assert.Equal(new[] { "Toán 3 8", "Văn 2 9" }, Rows);
        }

        [Fact]
        public void CourseGradeRefusesBadPercentsAndScores()
        {
            var results = new List<string>();
            Click("btn_tinhDiemMon", dialog =>
            {
                // A percent above 100, a midterm above 10 and percents whose sum passes 100 are
                // each refused; the offending boxes are emptied and the result stays "Điểm TB: 0".
                results.Add(Grade(dialog, "101", "8", "20", "6", "7"));
                results.Add(Find<TextBox>(dialog, "txt_phanTramQT").Text);
                results.Add(Grade(dialog, "30", "8", "20", "11", "7"));
                results.Add(Find<TextBox>(dialog, "txt_diemGK").Text);
                results.Add(Grade(dialog, "60", "8", "50", "6", "7"));
                results.Add(Find<TextBox>(dialog, "txt_phanTramQT").Text + Find<TextBox>(dialog, "txt_phanTramGK").Text);
            });
            Assert.Equal(new[] { "Tính điểm Môn Học", "Phần trăm quá trình không hơp lệ. Vui lòng nhập lại",
                "Điểm giữa kỳ không hơp lệ. Vui lòng nhập lại", "Tổng phần trăm giữa kỳ, cuối kỳ, quá trình không hợp lệ !" }, shown);
            Assert.Equal(new[] { "Điểm TB: 0", "", "Điểm TB: 0", "", "Điểm TB: 0", "" }, results);
        }
    }
}
