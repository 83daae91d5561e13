/*
 * Edit dialog for one course. The constructor fills its boxes from Form1's static tmp_ fields and
 * finds that course's index in Form1.ds.Ds by name. OK checks the input by the same rules as
 * adding a course, then replaces the entry at that index and closes.
 */
using System;
using System.Windows.Forms;

namespace pridaNex
{
    public partial class sua : Form
    {
        /// <summary>
        /// Index of the first course whose name matches the row being edited; it stays -1 if none
        /// matches, and then OK does nothing and the dialog stays open.
        /// </summary>
        int viTri = -1;
        string tenCu = "";
        public sua()
        {
            InitializeComponent();
            txt_tenmonhoc.Text = Form1.tmp_tenmh;
            numericUpDown_sotinchi.Value = Form1.tmp_sotc;
            txt_diem.Text = Form1.tmp_diem.ToString();
            tenCu = txt_tenmonhoc.Text;

            for (int i = 0; i < Form1.ds.Ds.Count; ++i)
            {
                if (txt_tenmonhoc.Text == Form1.ds.Ds[i].Tenmonhoc)
                {
                    viTri = i;
                    break;
                }
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (viTri == -1)
                return;
            string tenmonhoc = txt_tenmonhoc.Text;

            if (tenmonhoc == String.Empty)
            {
                MessageBox.Show("Vui lòng nhập tên môn học", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            foreach (monhoc i in Form1.ds.Ds)
            {
                // Entries with the old name are skipped, so keeping the same name passes while
                // taking another course's name is refused.
                if (i.Tenmonhoc != tenCu)
                {
                    if (tenmonhoc == i.Tenmonhoc)
                    {
                        MessageBox.Show(tenmonhoc + "đã có trong danh sách", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }
            if (txt_diem.Text == String.Empty)
            {
                MessageBox.Show("Vui lòng nhập điểm", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            int sotinchi = (int)numericUpDown_sotinchi.Value;
            float diem;
            bool result = float.TryParse(txt_diem.Text, out diem);

            if (result == false)
            {
                MessageBox.Show("Điểm không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_diem.Text = "";
                return;
            }
            if (diem < 0 || diem > 10)
            {
                MessageBox.Show("Điểm không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txt_diem.Text = "";
                return;
            }
            monhoc m = new monhoc(tenmonhoc, sotinchi, diem);
            // A new object goes into the same slot, so list order and Form1's row-to-index match
            // are kept.
            Form1.ds.Ds[viTri] = m;
            this.Close();
        }
    }
}
