using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pridaNex
{
    partial class tinhdiemMon
    {
        /// <summary>
        ///  Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        ///  Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        ///  le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(tinhdiemMon));
            label1 = new System.Windows.Forms.Label();
            txt_phanTramQT = new System.Windows.Forms.TextBox();
            txt_diemQT = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            txt_phanTramGK = new System.Windows.Forms.TextBox();
            txt_diemGK = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txt_diemCK = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txt_diemtong = new System.Windows.Forms.TextBox();
            btn_tinhDiem = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(60, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(141, 17);
            label1.TabIndex = 4;
            label1.Text = "Phần trăm quá trình: ";
            // 
            // txt_phanTramQT
            // 
            txt_phanTramQT.Location = new System.Drawing.Point(218, 24);
            txt_phanTramQT.Name = "txt_phanTramQT";
            txt_phanTramQT.Size = new System.Drawing.Size(133, 22);
            txt_phanTramQT.TabIndex = 3;
            txt_phanTramQT.Text = "0";
            // 
            // txt_diemQT
            // 
            txt_diemQT.Location = new System.Drawing.Point(218, 70);
            txt_diemQT.Name = "txt_diemQT";
            txt_diemQT.Size = new System.Drawing.Size(133, 22);
            txt_diemQT.TabIndex = 11;
            txt_diemQT.Text = "0";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(60, 73);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(108, 17);
            label3.TabIndex = 10;
            label3.Text = "Điểm quá trình: ";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(60, 122);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(130, 17);
            label4.TabIndex = 13;
            label4.Text = "Phần trăm giữa kỳ: ";
            // 
            // txt_phanTramGK
            // 
            txt_phanTramGK.Location = new System.Drawing.Point(218, 117);
            txt_phanTramGK.Name = "txt_phanTramGK";
            txt_phanTramGK.Size = new System.Drawing.Size(133, 22);
            txt_phanTramGK.TabIndex = 12;
            txt_phanTramGK.Text = "0";
            // 
            // txt_diemGK
            // 
            txt_diemGK.Location = new System.Drawing.Point(218, 169);
            txt_diemGK.Name = "txt_diemGK";
            txt_diemGK.Size = new System.Drawing.Size(133, 22);
            txt_diemGK.TabIndex = 15;
            txt_diemGK.Text = "0";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(60, 172);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(97, 17);
            label5.TabIndex = 14;
            label5.Text = "Điểm giữa kỳ: ";
            // 
            // txt_diemCK
            // 
            txt_diemCK.Location = new System.Drawing.Point(218, 212);
            txt_diemCK.Name = "txt_diemCK";
            txt_diemCK.Size = new System.Drawing.Size(133, 22);
            txt_diemCK.TabIndex = 17;
            txt_diemCK.Text = "0";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(60, 215);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(96, 17);
            label6.TabIndex = 16;
            label6.Text = "Điểm cuối kỳ: ";
            // 
            // txt_diemtong
            // 
            txt_diemtong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txt_diemtong.ForeColor = System.Drawing.Color.Red;
            txt_diemtong.Location = new System.Drawing.Point(145, 259);
            txt_diemtong.Name = "txt_diemtong";
            txt_diemtong.ReadOnly = true;
            txt_diemtong.Size = new System.Drawing.Size(150, 24);
            txt_diemtong.TabIndex = 18;
            txt_diemtong.Text = "Điểm TB: 0";
            txt_diemtong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_tinhDiem
            // 
            btn_tinhDiem.Location = new System.Drawing.Point(169, 312);
            btn_tinhDiem.Name = "btn_tinhDiem";
            btn_tinhDiem.Size = new System.Drawing.Size(100, 26);
            btn_tinhDiem.TabIndex = 19;
            btn_tinhDiem.Text = "Tính điểm";
            btn_tinhDiem.UseVisualStyleBackColor = true;
            btn_tinhDiem.Click += new System.EventHandler(btn_tinhDiem_Click);
            // 
            // tinhdiemMon
            // 
            AcceptButton = btn_tinhDiem;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 358);
            this.Controls.Add(btn_tinhDiem);
            this.Controls.Add(txt_diemtong);
            this.Controls.Add(txt_diemCK);
            this.Controls.Add(label6);
            this.Controls.Add(txt_diemGK);
            this.Controls.Add(label5);
            this.Controls.Add(label4);
            this.Controls.Add(txt_phanTramGK);
            this.Controls.Add(txt_diemQT);
            this.Controls.Add(label3);
            this.Controls.Add(label1);
            this.Controls.Add(txt_phanTramQT);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "tinhdiemMon";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tính điểm Môn Học";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private Label label1;
        private TextBox txt_phanTramQT;
        private TextBox txt_diemQT;
        private Label label3;
        private Label label4;
        private TextBox txt_phanTramGK;
        private TextBox txt_diemGK;
        private Label label5;
        private TextBox txt_diemCK;
        private Label label6;
        private TextBox txt_diemtong;
        private Button btn_tinhDiem;
        private float diemCK;
    }
}
