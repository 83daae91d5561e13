/*
 * Computes a weighted course average from three scores (each 0–10) and two entered percentages,
 * and shows it in the read-only result box. On each button click, every box is parsed and
 * range-checked in turn. The final-exam weight is not typed in; it is derived as whatever remains
 * of 100. The average is only shown once all five inputs pass and the two entered weights total at
 * most 100.
 */
using System;
using System.Windows.Forms;

namespace pridaNex
{
    public partial class tinhdiemMon : Form
    {
        /// <summary>
        /// These are fields, so each click overwrites them through the TryParse out arguments;
        /// diemCK is declared alongside the controls rather than here.
        /// </summary>
        int phanTramGK = 0;
        int phanTramCk = 0;
        int phanTramQT = 0;
        float diemQT = 0;
        float diemGK = 0;
        float diemTB = 0;

        public tinhdiemMon()
        {
            InitializeComponent();

        }
     

        private void btn_tinhDiem_Click(object sender, EventArgs e)
        {
            // Boxes are checked in a fixed order, and the first failure shows a message, clears
            // only that box and returns. Later boxes go unchecked, and the result box keeps its
            // previous text.
            bool kq_phanTramQT = int.TryParse(txt_phanTramQT.Text, out phanTramQT);
            if(!kq_phanTramQT)
            {
                MessageBox.Show("Phần trăm quá trình không hơp lệ. Vui lòng nhập lại", "Thông báo",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_phanTramQT.Text = "";
                return;
            }
            else
            {
                
                    if (phanTramQT < 0 || phanTramQT > 100)
                    {
                        MessageBox.Show("Phần trăm quá trình không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_phanTramQT.Text = "";
                        return;
                    }
                
            }
            // float.TryParse follows the current culture, so which decimal separator is accepted
            // depends on system settings.
            bool kq_DiemQT = float.TryParse(txt_diemQT.Text, out diemQT);
            if (!kq_DiemQT)
            {
                MessageBox.Show("Điểm quá trình không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_diemQT.Text = "";
                return;
            }
            else
            {

                if (diemQT < 0 || diemQT > 10)
                {
                    MessageBox.Show("Điểm quá trình không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_diemQT.Text = "";
                    return;
                }

            }
            bool kq_phanTramGK = int.TryParse(txt_phanTramGK.Text, out phanTramGK);
            if (!kq_phanTramGK)
            {
                MessageBox.Show("Phần trăm giữa kỳ không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_phanTramGK.Text = "";
                return;
            }
            else
            {
                
                    if (phanTramGK < 0 || phanTramGK > 100)
                    {
                        MessageBox.Show("Phần trăm giữa kỳ không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txt_phanTramGK.Text = "";
                        return;
                    }
                
            }
            bool kq_DiemGK = float.TryParse(txt_diemGK.Text, out diemGK);
            if (!kq_DiemGK)
            {
                MessageBox.Show("Điểm giữa kỳ không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_diemGK.Text = "";
                return;
            }
            else
            {

                if (diemGK < 0 || diemGK > 10)
                {
                    MessageBox.Show("Điểm giữa kỳ không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_diemGK.Text = "";
                    return;
                }

            }
            bool kq_DiemCK = float.TryParse(txt_diemCK.Text, out diemCK);
            if (!kq_DiemCK)
            {
                MessageBox.Show("Điểm cuối kỳ không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txt_diemCK.Text = "";
                return;
            }
            else
            {

                if (diemCK < 0 || diemCK > 10)
                {
                    MessageBox.Show("Điểm cuối kỳ không hơp lệ. Vui lòng nhập lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txt_diemCK.Text = "";
                    return;
                }

            }
            // The remainder becomes the final-exam weight, so weights of 30 and 20 give 50. If the
            // entered weights exceed 100 this goes negative, but the next check returns before it
            // is used.
            phanTramCk = 100 - (phanTramGK + phanTramQT);
            if (phanTramGK + phanTramQT > 100)
            {
                MessageBox.Show("Tổng phần trăm giữa kỳ, cuối kỳ, quá trình không hợp lệ !", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_phanTramQT.Text = "";
                txt_phanTramGK.Text = "";
                return;

            }

            // Each score is weighted and divided by 100. For example, scores 8, 6 and 7 with
            // weights 30, 20 and 50 give 2.4 + 1.2 + 3.5 = 7.1.
            diemTB = diemQT * phanTramQT / 100 + diemGK * phanTramGK / 100 + diemCK * phanTramCk / 100;
            // The average is rounded to a whole number with halves going up, so 7.1 shows as 7 and
            // 7.5 shows as 8.
            txt_diemtong.Text = "Điểm TB: " + Math.Round(diemTB, 0, MidpointRounding.AwayFromZero);
            

        }
    }
}
