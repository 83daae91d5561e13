/*
 * Main window that keeps the course list in the static ds and mirrors it row by row in
 * listView_dislay, so view row i and ds.Ds[i] always name the same course. Adding, deleting,
 * loading data.txt and editing each change ds.Ds first, then patch or rebuild the view and refresh
 * the credit-weighted average from tinhDiem, rounded to one decimal. Editing passes the
 * double-clicked row to the sua dialog through the static tmp_ fields, and sua writes its change
 * straight into Form1.ds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace pridaNex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared with sua, which finds and replaces entries in ds.Ds directly.
        /// </summary>
        public static Danhsachmonhoc ds;
        /// <summary>
        /// Set by the double-click handler just before a sua is built, because the sua constructor
        /// reads these three values to fill its boxes.
        /// </summary>
        public static string tmp_tenmh = "";
        public static int tmp_sotc = 0;
        public static float tmp_diem = 0;
        /// <summary>
        /// Records the last press of btn_checkAll, not the boxes' real state, so boxes ticked by
        /// hand don't change it.
        /// </summary>
        private bool allChecked = false;
        public Form1()
        {
            InitializeComponent();
            ds = new Danhsachmonhoc();
        }

        private void btn_them_Click(object sender, EventArgs e)
        {

            string tenmonhoc = txt_tenmonhoc.Text;
            // Names must be unique by exact, case-sensitive comparison; sua applies the same rule
            // when editing.
            foreach (monhoc i in ds.Ds)
            {
                if (i.Tenmonhoc == tenmonhoc)
                {

                    MessageBox.Show($"{tenmonhoc} đã có trong danh sách", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            if (tenmonhoc == String.Empty)
            {
                MessageBox.Show("Vui lòng nhập tên môn học", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (txt_diem.Text == String.Empty)
            {
                MessageBox.Show("Vui lòng nhập điểm", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A course with 0 credits is accepted and adds nothing to either sum in tinhDiem.
            int sotinchi = (int)numericUpDown_sotinchi.Value;
            float diem;
            // TryParse follows the current culture, so whether "7,5" or "7.5" is accepted depends
            // on the machine's settings.
            bool result = float.TryParse(txt_diem.Text, out diem);

            if (result == false)
            {
                MessageBox.Show("Điểm không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_diem.Text = "";
                return;
            }
            // The valid range is 0 to 10 inclusive, and both failures clear the score box.
            if (diem < 0 || diem > 10)
            {
                MessageBox.Show("Điểm không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_diem.Text = "";
                return;
            }
            monhoc m = new monhoc(tenmonhoc, sotinchi, diem);

            // The model is updated before the view, and the new row goes at the same end as the
            // list entry, which keeps row and list indexes aligned.
            ds.Ds.Add(m);
            decimal diemTong = (decimal)ds.tinhDiem();

            // Rounds to one decimal, so an average of 7.4666 shows as 7.5.
            diemTong = Math.Round(diemTong, 1);
            txt_diemtong.Text = "Điểm TB: " + diemTong;
            ListViewItem d = new ListViewItem(m.Tenmonhoc);

            d.SubItems.Add(m.Sotinchi.ToString());
            d.SubItems.Add(m.Diem.ToString());
            listView_dislay.Items.Add(d);
            // Only the name box is cleared, so the credits and score stay for the next entry.
            txt_tenmonhoc.Text = "";

        }

        private void btn_xoa_Click(object sender, EventArgs e)
        {
            // Removes each checked row at the same index from ds.Ds and from the view, then steps
            // i back because the next item has moved into slot i. With rows A, B, C and A and B
            // checked, A goes at i=0, i returns to 0, B goes from there, and C, now at 0, is kept.
            for (int i = 0; i < listView_dislay.Items.Count; ++i)
            {
                if (listView_dislay.Items[i].Checked == true)
                {
                    ds.Ds.RemoveAt(i);
                    listView_dislay.Items[i].Remove();
                    --i;
                }
            }
            // With no course left, tinhDiem gives 0, so this also shows "Điểm TB: 0".
            decimal diemTong = (decimal)ds.tinhDiem();
            diemTong = Math.Round(diemTong, 1);
            txt_diemtong.Text = "Điểm TB: " + diemTong;
        }

        private void btn_checkAll_Click(object sender, EventArgs e)
        {
            if (allChecked == false)
            {
                allChecked = true;
                for (int i = 0; i < listView_dislay.Items.Count; ++i)
                {
                    listView_dislay.Items[i].Checked = true;
                }
                btn_checkAll.Text = "Uncheck";
            }
            else
            {
                allChecked = false;
                for (int i = 0; i < listView_dislay.Items.Count; ++i)
                {
                    listView_dislay.Items[i].Checked = false;
                }
                btn_checkAll.Text = "Check";
            }
        }

        /// <summary>
        /// Reads data.txt from the current directory as groups of three lines: "@" plus the name,
        /// the credits as an integer, then the score as a float. Lines between groups that don't
        /// start with "@" are skipped.
        /// </summary>
        private void btn_file_Click(object sender, EventArgs e)
        {
            List<monhoc> docDuoc = new List<monhoc>();
            // Parsing fills a separate list, so any read or parse error shows a message and leaves
            // ds.Ds and the view as they were.
            try
            {
                using (StreamReader sr = new StreamReader("data.txt"))
                {
                    String line;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // An empty line throws here, which ends the whole load through the catch
                        // below and keeps the list as it was.
                        if (line[0] == '@')
                        {
                            monhoc m = new monhoc();
                            line = line.Substring(1);
                            m.Tenmonhoc = line;
                            // A group cut short at the end of the file gives a null line, which
                            // Parse rejects, so the load ends through the catch.
                            line = sr.ReadLine();

                            int sotinchi = Int32.Parse(line);
                            line = sr.ReadLine();
                            float diem = float.Parse(line);
                            m.Sotinchi = sotinchi;
                            m.Diem = diem;

                            docDuoc.Add(m);
                        }

                    }

                }
            }
            catch (Exception)
            {
                MessageBox.Show("Lỗi khi đọc file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A successful load replaces the list rather than merging, and the file's names are
            // not checked for duplicates.
            ds.Ds = docDuoc;
            listView_dislay.Items.Clear();
            foreach (monhoc i in ds.Ds)
            {
                // The average comes from the whole list already loaded, so every pass writes the
                // same text.
                decimal diemTong = (decimal)ds.tinhDiem();
                diemTong = Math.Round(diemTong, 1);
                txt_diemtong.Text = "Điểm TB: " + diemTong;
                ListViewItem d = new ListViewItem(i.Tenmonhoc);

                d.SubItems.Add(i.Sotinchi.ToString());
                d.SubItems.Add(i.Diem.ToString());
                listView_dislay.Items.Add(d);
            }
        }

        private void btn_ghiFile_Click(object sender, EventArgs e)
        {


            // An empty list writes nothing, so an existing data.txt stays as it was.
            if (ds.Ds.Count == 0)
                return;
            try
            {
                // Opening a StreamWriter on a path overwrites the file; the layout written here is
                // the one btn_file_Click reads back.
                using (StreamWriter sw = new StreamWriter("data.txt"))
                {
                    foreach (var i in ds.Ds)
                    {

                        sw.Write("@");
                        sw.WriteLine(i.Tenmonhoc);
                        sw.WriteLine(i.Sotinchi);
                        sw.WriteLine(i.Diem);
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Lỗi khi ghi file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void listView_dislay_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The row's cells are parsed back from the text that ToString wrote, under the same
            // culture.
            ListViewItem item = listView_dislay.SelectedItems[0];

            tmp_tenmh = item.SubItems[0].Text;
            tmp_sotc = int.Parse(item.SubItems[1].Text);
            tmp_diem = float.Parse(item.SubItems[2].Text);

            sua suaForm = new sua();
            // ShowDialog blocks until sua closes, so the rebuild below sees any entry that sua
            // replaced in ds.Ds.
            suaForm.ShowDialog();

            // The view is rebuilt in full from ds.Ds, which keeps row order equal to list order.
            listView_dislay.Items.Clear();
            foreach (monhoc i in ds.Ds)
            {
                ListViewItem x = new ListViewItem(i.Tenmonhoc);

                x.SubItems.Add(i.Sotinchi.ToString());
                x.SubItems.Add(i.Diem.ToString());
                listView_dislay.Items.Add(x);
            }

            try
            {
                decimal diemTong = (decimal)ds.tinhDiem();
                diemTong = Math.Round(diemTong, 1);
                txt_diemtong.Text = "Điểm TB: " + diemTong;
            }
            catch
            {
            }

        }

        private void btn_openFile_Click(object sender, EventArgs e)
        {
            // Uses the current directory, the same place data.txt is read from and written to; if
            // Process.Start throws, an error message is shown.
            string file_path = Directory.GetCurrentDirectory() + @"\data.txt";
            try
            {
                Process.Start(file_path); //Mở file
            }
            catch (Exception)
            {
                MessageBox.Show("Lỗi khi mở file", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_tinhDiemMon_Click(object sender, EventArgs e)
        {
            // Opens tinhdiemMon modally, passing it nothing from this form.
            tinhdiemMon form = new tinhdiemMon();
            form.ShowDialog();
        }
    }
}
