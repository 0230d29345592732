namespace VELBEVIK
{
    partial class frmManageRights
    {
        private System.ComponentModel.IContainer components;
        private nLabelDynamic lblLicenced;
        private nLabelDynamic NLabelDynamic2;
        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtGroupName;
        private nGroupBox nGroupBox2;
        private nListBox txtGroupList;
        private nGroupBox nGroupBox3;
        private System.Windows.Forms.TreeView treeView1;
        private nButton btnEdit;
        private nButton btnDelete;
        private nButton btnSaveSetting;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLicenced = new nLabelDynamic(this.components);
            this.NLabelDynamic2 = new nLabelDynamic(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.btnAdd = new nButton(this.components);
            this.txtGroupName = new nTextBox(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.txtGroupList = new nListBox(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.btnEdit = new nButton(this.components);
            this.btnDelete = new nButton(this.components);
            this.btnSaveSetting = new nButton(this.components);
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLicenced
            // 
            this.lblLicenced.ĐộNghiêng = 270;
            this.lblLicenced.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.lblLicenced.ForeColor = System.Drawing.Color.Silver;
            this.lblLicenced.Location = new System.Drawing.Point(0, 16);
            this.lblLicenced.Name = "lblLicenced";
            this.lblLicenced.NộiDung = "UnRegistered Version";
            this.lblLicenced.Size = new System.Drawing.Size(41, 434);
            this.lblLicenced.TabIndex = 1;
            this.lblLicenced.Text = "nLabelDynamic1";
            this.lblLicenced.ToạĐộX = 0;
            this.lblLicenced.ToạĐộY = 420;
            // 
            // NLabelDynamic2
            // 
            this.NLabelDynamic2.ĐộNghiêng = 270;
            this.NLabelDynamic2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.NLabelDynamic2.ForeColor = System.Drawing.Color.LightGray;
            this.NLabelDynamic2.Location = new System.Drawing.Point(41, -20);
            this.NLabelDynamic2.Name = "NLabelDynamic2";
            this.NLabelDynamic2.NộiDung = "Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware Demoware ";
            this.NLabelDynamic2.Size = new System.Drawing.Size(20, 467);
            this.NLabelDynamic2.TabIndex = 2;
            this.NLabelDynamic2.Text = "nLabelDynamic2";
            this.NLabelDynamic2.ToạĐộX = 0;
            this.NLabelDynamic2.ToạĐộY = 550;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.txtGroupName);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(78, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(200, 93);
            this.nGroupBox1.TabIndex = 3;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Thên nhóm";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.CâuThôngBáoLỗi = "Tên nhóm không được để trống!";
            this.btnAdd.ĐộCao = true;
            this.btnAdd.ĐộRộng = true;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnAdd.KiểmTraĐiềuKiện = true;
            this.btnAdd.Location = new System.Drawing.Point(53, 49);
            this.btnAdd.MàuChữ = true;
            this.btnAdd.MàuNền = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
            this.btnAdd.Size = new System.Drawing.Size(76, 27);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Tag = "Add";
            this.btnAdd.Text = "Ghi";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Viền = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtGroupName
            // 
            this.txtGroupName.BackColor = System.Drawing.SystemColors.Window;
            this.txtGroupName.BẫyLỗiĐểTrống = true;
            this.txtGroupName.BẫyLỗiKýTựLạ = true;
            this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupName.CặpĐôiComboBox = null;
            this.txtGroupName.ChốngLỗi = true;
            this.txtGroupName.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtGroupName.ĐộCao = true;
            this.txtGroupName.ĐộDàiTốiThiểu = 0;
            this.txtGroupName.ĐổiMàu = true;
            this.txtGroupName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGroupName.KhóaDấuNháy = true;
            this.txtGroupName.Location = new System.Drawing.Point(10, 22);
            this.txtGroupName.MàuChữ = true;
            this.txtGroupName.MàuNền = true;
            this.txtGroupName.MaxLength = 100;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(179, 20);
            this.txtGroupName.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtGroupName.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGroupName.TabIndex = 0;
            this.txtGroupName.Viền = true;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.txtGroupList);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(78, 130);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(200, 263);
            this.nGroupBox2.TabIndex = 4;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Danh sách nhóm";
            // 
            // txtGroupList
            // 
            this.txtGroupList.BackColor = System.Drawing.SystemColors.Window;
            this.txtGroupList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupList.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGroupList.FormattingEnabled = true;
            this.txtGroupList.Location = new System.Drawing.Point(10, 24);
            this.txtGroupList.MàuChữ = true;
            this.txtGroupList.MàuNền = true;
            this.txtGroupList.Name = "txtGroupList";
            this.txtGroupList.Size = new System.Drawing.Size(179, 236);
            this.txtGroupList.TabIndex = 0;
            this.txtGroupList.Viền = true;
            this.txtGroupList.SelectedIndexChanged += new System.EventHandler(this.txtGroupList_SelectedIndexChanged);
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox3.Controls.Add(this.treeView1);
            this.nGroupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox3.Location = new System.Drawing.Point(284, 31);
            this.nGroupBox3.MàuChữ = true;
            this.nGroupBox3.MàuNền = true;
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(415, 362);
            this.nGroupBox3.TabIndex = 5;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Phân quyền cho nhóm";
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(3, 16);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(409, 343);
            this.treeView1.TabIndex = 0;
            this.treeView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyUp);
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            this.treeView1.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeCheck);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.CâuThôngBáoLỗi = "Bạn chưa chọn nhóm trong danh sách nhóm. Xin vui lòng kiểm tra lại!";
            this.btnEdit.ĐộCao = true;
            this.btnEdit.ĐộRộng = true;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEdit.Image = global::VELBEVIK.Properties.Resources.edit;
            this.btnEdit.KiểmTraĐiềuKiện = true;
            this.btnEdit.Location = new System.Drawing.Point(98, 399);
            this.btnEdit.MàuChữ = true;
            this.btnEdit.MàuNền = true;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.PhạmViKiểmTra = this.txtGroupList;
            this.btnEdit.Size = new System.Drawing.Size(76, 27);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Sửa";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Viền = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.CâuThôngBáoLỗi = "Bạn chưa chọn nhóm trong danh sách nhóm. Xin vui lòng kiểm tra lại!";
            this.btnDelete.ĐộCao = true;
            this.btnDelete.ĐộRộng = true;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDelete.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnDelete.KiểmTraĐiềuKiện = true;
            this.btnDelete.Location = new System.Drawing.Point(180, 399);
            this.btnDelete.MàuChữ = true;
            this.btnDelete.MàuNền = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PhạmViKiểmTra = this.txtGroupList;
            this.btnDelete.Size = new System.Drawing.Size(76, 27);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Xoá";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Viền = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveSetting
            // 
            this.btnSaveSetting.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSetting.CâuThôngBáoLỗi = "Bạn chưa chọn nhóm trong danh sách nhóm. Xin vui lòng kiểm tra lại!";
            this.btnSaveSetting.ĐộCao = true;
            this.btnSaveSetting.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSaveSetting.Image = global::VELBEVIK.Properties.Resources.ghichu;
            this.btnSaveSetting.KiểmTraĐiềuKiện = true;
            this.btnSaveSetting.Location = new System.Drawing.Point(287, 399);
            this.btnSaveSetting.MàuChữ = true;
            this.btnSaveSetting.MàuNền = true;
            this.btnSaveSetting.Name = "btnSaveSetting";
            this.btnSaveSetting.PhạmViKiểmTra = this.txtGroupList;
            this.btnSaveSetting.Size = new System.Drawing.Size(330, 27);
            this.btnSaveSetting.TabIndex = 8;
            this.btnSaveSetting.Text = "Thiết lập nội dung phân quyền";
            this.btnSaveSetting.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSaveSetting.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveSetting.UseVisualStyleBackColor = false;
            this.btnSaveSetting.Viền = true;
            this.btnSaveSetting.Click += new System.EventHandler(this.btnSaveSetting_Click);
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-4, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 10;
            this.nLabelTitle1.Text = "PHẨN QUYỀN SỬ DỤNG CHƯƠNG TRÌNH";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(623, 399);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 23;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmManageRights
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.btnSaveSetting);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.NLabelDynamic2);
            this.Controls.Add(this.lblLicenced);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmManageRights";
            this.TênĐạiDiện = "HT.Quản Lý Nhóm";
            this.Text = " HE THONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmManageRights_Load);
            this.Controls.SetChildIndex(this.lblLicenced, 0);
            this.Controls.SetChildIndex(this.NLabelDynamic2, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnSaveSetting, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
