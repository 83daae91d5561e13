namespace pridaNex
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.listView_dislay = new System.Windows.Forms.ListView();
            this.tenmonhoc = new System.Windows.Forms.ColumnHeader();
            this.sotinchi = new System.Windows.Forms.ColumnHeader();
            this.diem = new System.Windows.Forms.ColumnHeader();
            this.txt_tenmonhoc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_sotinchi = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_them = new System.Windows.Forms.Button();
            this.txt_diem = new System.Windows.Forms.TextBox();
            this.btn_xoa = new System.Windows.Forms.Button();
            this.txt_diemtong = new System.Windows.Forms.TextBox();
            this.btn_checkAll = new System.Windows.Forms.Button();
            this.btn_file = new System.Windows.Forms.Button();
            this.btn_ghiFile = new System.Windows.Forms.Button();
            this.btn_openFile = new System.Windows.Forms.Button();
            this.btn_tinhDiemMon = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sotinchi)).BeginInit();
            this.SuspendLayout();
            // 
            // listView_dislay
            // 
            this.listView_dislay.CheckBoxes = true;
            this.listView_dislay.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.tenmonhoc,
            this.sotinchi,
            this.diem});
            this.listView_dislay.HideSelection = false;
            this.listView_dislay.Location = new System.Drawing.Point(15, 161);
            this.listView_dislay.Name = "listView_dislay";
            this.listView_dislay.Size = new System.Drawing.Size(623, 219);
            this.listView_dislay.TabIndex = 0;
            this.listView_dislay.UseCompatibleStateImageBehavior = false;
            this.listView_dislay.View = System.Windows.Forms.View.Details;
            this.listView_dislay.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_dislay_MouseDoubleClick);
            // 
            // tenmonhoc
            // 
            this.tenmonhoc.Text = "Tên Môn Học";
            this.tenmonhoc.Width = 255;
            // 
            // sotinchi
            // 
            this.sotinchi.Text = "Số Tín Chỉ";
            this.sotinchi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sotinchi.Width = 75;
            // 
            // diem
            // 
            this.diem.Text = "Điểm";
            this.diem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.diem.Width = 80;
            // 
            // txt_tenmonhoc
            // 
            this.txt_tenmonhoc.Location = new System.Drawing.Point(127, 25);
            this.txt_tenmonhoc.Name = "txt_tenmonhoc";
            this.txt_tenmonhoc.Size = new System.Drawing.Size(170, 22);
            this.txt_tenmonhoc.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Tên môn học: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(325, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Số tín chỉ:";
            // 
            // numericUpDown_sotinchi
            // 
            this.numericUpDown_sotinchi.Location = new System.Drawing.Point(424, 25);
            this.numericUpDown_sotinchi.Name = "numericUpDown_sotinchi";
            this.numericUpDown_sotinchi.Size = new System.Drawing.Size(58, 22);
            this.numericUpDown_sotinchi.TabIndex = 5;
            this.numericUpDown_sotinchi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(522, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 6;
            this.label3.Text = "Điểm:";
            // 
            // btn_them
            // 
            this.btn_them.Location = new System.Drawing.Point(17, 74);
            this.btn_them.Name = "btn_them";
            this.btn_them.Size = new System.Drawing.Size(94, 23);
            this.btn_them.TabIndex = 8;
            this.btn_them.Text = "Thêm";
            this.btn_them.UseVisualStyleBackColor = true;
            this.btn_them.Click += new System.EventHandler(this.btn_them_Click);
            // 
            // txt_diem
            // 
            this.txt_diem.Location = new System.Drawing.Point(587, 24);
            this.txt_diem.Name = "txt_diem";
            this.txt_diem.Size = new System.Drawing.Size(51, 22);
            this.txt_diem.TabIndex = 9;
            this.txt_diem.Text = "0";
            // 
            // btn_xoa
            // 
            this.btn_xoa.Location = new System.Drawing.Point(544, 74);
            this.btn_xoa.Name = "btn_xoa";
            this.btn_xoa.Size = new System.Drawing.Size(94, 23);
            this.btn_xoa.TabIndex = 10;
            this.btn_xoa.Text = "Xóa";
            this.btn_xoa.UseVisualStyleBackColor = true;
            this.btn_xoa.Click += new System.EventHandler(this.btn_xoa_Click);
            // 
            // txt_diemtong
            // 
            this.txt_diemtong.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_diemtong.ForeColor = System.Drawing.Color.Red;
            this.txt_diemtong.Location = new System.Drawing.Point(264, 126);
            this.txt_diemtong.Name = "txt_diemtong";
            this.txt_diemtong.ReadOnly = true;
            this.txt_diemtong.Size = new System.Drawing.Size(150, 24);
            this.txt_diemtong.TabIndex = 11;
            this.txt_diemtong.Text = "Điểm TB: 0";
            this.txt_diemtong.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_checkAll
            // 
            this.btn_checkAll.Location = new System.Drawing.Point(17, 126);
            this.btn_checkAll.Name = "btn_checkAll";
            this.btn_checkAll.Size = new System.Drawing.Size(94, 23);
            this.btn_checkAll.TabIndex = 12;
            this.btn_checkAll.Text = "Check";
            this.btn_checkAll.UseVisualStyleBackColor = true;
            this.btn_checkAll.Click += new System.EventHandler(this.btn_checkAll_Click);
            // 
            // btn_file
            // 
            this.btn_file.Location = new System.Drawing.Point(138, 74);
            this.btn_file.Name = "btn_file";
            this.btn_file.Size = new System.Drawing.Size(94, 23);
            this.btn_file.TabIndex = 13;
            this.btn_file.Text = "File";
            this.btn_file.UseVisualStyleBackColor = true;
            this.btn_file.Click += new System.EventHandler(this.btn_file_Click);
            // 
            // btn_ghiFile
            // 
            this.btn_ghiFile.Location = new System.Drawing.Point(277, 74);
            this.btn_ghiFile.Name = "btn_ghiFile";
            this.btn_ghiFile.Size = new System.Drawing.Size(94, 23);
            this.btn_ghiFile.TabIndex = 14;
            this.btn_ghiFile.Text = "Ghi File";
            this.btn_ghiFile.UseVisualStyleBackColor = true;
            this.btn_ghiFile.Click += new System.EventHandler(this.btn_ghiFile_Click);
            // 
            // btn_openFile
            // 
            this.btn_openFile.Location = new System.Drawing.Point(424, 74);
            this.btn_openFile.Name = "btn_openFile";
            this.btn_openFile.Size = new System.Drawing.Size(94, 23);
            this.btn_openFile.TabIndex = 15;
            this.btn_openFile.Text = "Mở File";
            this.btn_openFile.UseVisualStyleBackColor = true;
            this.btn_openFile.Click += new System.EventHandler(this.btn_openFile_Click);
            // 
            // btn_tinhDiemMon
            // 
            this.btn_tinhDiemMon.Location = new System.Drawing.Point(515, 128);
            this.btn_tinhDiemMon.Name = "btn_tinhDiemMon";
            this.btn_tinhDiemMon.Size = new System.Drawing.Size(123, 23);
            this.btn_tinhDiemMon.TabIndex = 16;
            this.btn_tinhDiemMon.Text = "Tính Điểm Môn";
            this.btn_tinhDiemMon.UseVisualStyleBackColor = true;
            this.btn_tinhDiemMon.Click += new System.EventHandler(this.btn_tinhDiemMon_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 403);
            this.Controls.Add(this.btn_tinhDiemMon);
            this.Controls.Add(this.btn_openFile);
            this.Controls.Add(this.btn_ghiFile);
            this.Controls.Add(this.btn_file);
            this.Controls.Add(this.btn_checkAll);
            this.Controls.Add(this.txt_diemtong);
            this.Controls.Add(this.btn_xoa);
            this.Controls.Add(this.txt_diem);
            this.Controls.Add(this.btn_them);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericUpDown_sotinchi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_tenmonhoc);
            this.Controls.Add(this.listView_dislay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tính điểm thi";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_sotinchi)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ListView listView_dislay;
        private System.Windows.Forms.TextBox txt_tenmonhoc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_sotinchi;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_them;
        private System.Windows.Forms.TextBox txt_diem;
        private System.Windows.Forms.ColumnHeader tenmonhoc;
        private System.Windows.Forms.ColumnHeader sotinchi;
        private System.Windows.Forms.ColumnHeader diem;
        private System.Windows.Forms.Button btn_xoa;
        private System.Windows.Forms.TextBox txt_diemtong;
        private System.Windows.Forms.Button btn_checkAll;
        private System.Windows.Forms.Button btn_file;
        private System.Windows.Forms.Button btn_ghiFile;
        private System.Windows.Forms.Button btn_openFile;
        private System.Windows.Forms.Button btn_tinhDiemMon;
    }
}
