/*
 * Edits the valuation cost breakdown of one goods line on a customs valuation declaration,
 * recomputes its taxable value live, and saves it back. LoadChiTietHang fills the numeric boxes
 * from clsObject.GETobjHANGTKTG(xTKID, xSTT). Each editable amount box's TextChanged calls
 * SumToTal, which rebuilds txt13, txt23 and txt24 and the two xPub fields. btnGHI_Click writes
 * those values with an UPDATE on DHANGTKTG_PP1, can also push a new unit price to DHANGMDDK, and
 * then reloads the owner list. The caller must set xTKID, xSTT, xTyGiaVND, xLock, objTKNK and
 * objTKTG before the form loads or saves.
 */
#region using
using System;
using System.Web;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using VELBEVIK.Properties;
using VELBEVIK.Qk;
#endregion

namespace VELBEVIK 
{
    public class frmKDTKTGChiTiet : nForm
    {
        #region DESIGNER
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label7;
        private nButton btnGHI;
        private nButton btnTHOAT;
        private nTextBox txt13b;
        private nTextBox txt13a;
        private nTextBox txt13c;
        private nTextBox txt13d;
        private nTextBox txt13;
        private nTextBox txt18;
        private nTextBox txt15;
        private nTextBox txt10;
        private nTextBox txt12;
        private nTextBox txt9;
        private nTextBox txt11;
        private nTextBox txt8;
        private nTextBox txt14;
        private nTextBox txt7;
        private nTextBox txt22;
        private nTextBox txt21;
        private nTextBox txt20;
        private nTextBox txt19;
        private nTextBox txt17;
        private nTextBox txt16;
        private System.Windows.Forms.Label label1;
        private nTextBox txtSTT;
        private nLabel nLabel2;
        private nLabel nLabel24;
        private nLabel nLabel13;
        private nLabel nLabel23;
        private nLabel nLabel12;
        private nLabel nLabel22;
        private nLabel nLabel11;
        private nLabel nLabel21;
        private nLabel nLabel10;
        private nLabel nLabel20;
        private nLabel nLabel9;
        private nLabel nLabel19;
        private nLabel nLabel8;
        private nLabel nLabel18;
        private nLabel nLabel7;
        private nLabel nLabel17;
        private nLabel nLabel6;
        private nLabel nLabel16;
        private nLabel nLabel5;
        private nLabel nLabel4;
        private nLabel nLabel3;
        private nLabel nLabel1;
        private ctrSmProgress prgPrssDG;
        private nTextBox txtSOBICHIA;
        private nLabel nLabel15;
        private nLabel txtTENHANG;
        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private nTextBox txtSOCHIA;
        private System.Windows.Forms.Label label9;
        private nLabelTitle nLabelTitle1;
        private System.Windows.Forms.Label label6;
        private nTextBox txt24;
        private nTextBox txt23;
        private nLabel nLabel14;
        private nLabel nLabel25;
        private nLabel nLabel26;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox PictSTNV;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try { components.Dispose(); }
                catch { }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.txt24 = new VELBEVIK.nTextBox(this.components);
            this.txt13d = new VELBEVIK.nTextBox(this.components);
            this.txt23 = new VELBEVIK.nTextBox(this.components);
            this.txt13c = new VELBEVIK.nTextBox(this.components);
            this.txtSOCHIA = new VELBEVIK.nTextBox(this.components);
            this.txtSOBICHIA = new VELBEVIK.nTextBox(this.components);
            this.txt22 = new VELBEVIK.nTextBox(this.components);
            this.txt13b = new VELBEVIK.nTextBox(this.components);
            this.txt21 = new VELBEVIK.nTextBox(this.components);
            this.txt13a = new VELBEVIK.nTextBox(this.components);
            this.txt20 = new VELBEVIK.nTextBox(this.components);
            this.txt13 = new VELBEVIK.nTextBox(this.components);
            this.txt19 = new VELBEVIK.nTextBox(this.components);
            this.txt12 = new VELBEVIK.nTextBox(this.components);
            this.txt18 = new VELBEVIK.nTextBox(this.components);
            this.txt11 = new VELBEVIK.nTextBox(this.components);
            this.txt17 = new VELBEVIK.nTextBox(this.components);
            this.txt10 = new VELBEVIK.nTextBox(this.components);
            this.txt16 = new VELBEVIK.nTextBox(this.components);
            this.txt9 = new VELBEVIK.nTextBox(this.components);
            this.txt15 = new VELBEVIK.nTextBox(this.components);
            this.txt8 = new VELBEVIK.nTextBox(this.components);
            this.txt14 = new VELBEVIK.nTextBox(this.components);
            this.txt7 = new VELBEVIK.nTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.nLabel26 = new VELBEVIK.nLabel(this.components);
            this.nLabel15 = new VELBEVIK.nLabel(this.components);
            this.nLabel25 = new VELBEVIK.nLabel(this.components);
            this.nLabel14 = new VELBEVIK.nLabel(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nLabel24 = new VELBEVIK.nLabel(this.components);
            this.nLabel13 = new VELBEVIK.nLabel(this.components);
            this.nLabel23 = new VELBEVIK.nLabel(this.components);
            this.nLabel12 = new VELBEVIK.nLabel(this.components);
            this.nLabel22 = new VELBEVIK.nLabel(this.components);
            this.nLabel11 = new VELBEVIK.nLabel(this.components);
            this.nLabel21 = new VELBEVIK.nLabel(this.components);
            this.nLabel10 = new VELBEVIK.nLabel(this.components);
            this.nLabel20 = new VELBEVIK.nLabel(this.components);
            this.nLabel9 = new VELBEVIK.nLabel(this.components);
            this.nLabel19 = new VELBEVIK.nLabel(this.components);
            this.nLabel8 = new VELBEVIK.nLabel(this.components);
            this.nLabel18 = new VELBEVIK.nLabel(this.components);
            this.nLabel7 = new VELBEVIK.nLabel(this.components);
            this.nLabel17 = new VELBEVIK.nLabel(this.components);
            this.nLabel6 = new VELBEVIK.nLabel(this.components);
            this.nLabel16 = new VELBEVIK.nLabel(this.components);
            this.nLabel5 = new VELBEVIK.nLabel(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.txtSTT = new VELBEVIK.nTextBox(this.components);
            this.txtTENHANG = new VELBEVIK.nLabel(this.components);
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.prgPrssDG = new VELBEVIK.ctrSmProgress();
            this.PictSTNV = new System.Windows.Forms.PictureBox();
            this.nGroupBox2.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.Transparent;
            this.nLabelTitle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 1);
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(658, 20);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "CẬP NHẬT THÔNG TIN CHI TIẾT HÀNG TRÊN TỜ KHAI TRỊ GIÁ";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(-4, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(664, 2);
            this.label7.TabIndex = 84;
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGHI.BackColor = System.Drawing.SystemColors.Control;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin trên tờ khai chưa hợp lệ, xin vui lòng kiểm tra lại!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(496, 512);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.nGroupBox2;
            this.btnGHI.Size = new System.Drawing.Size(76, 27);
            this.btnGHI.TabIndex = 1;
            this.btnGHI.Text = "Ghi";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.label14);
            this.nGroupBox2.Controls.Add(this.txt24);
            this.nGroupBox2.Controls.Add(this.txt13d);
            this.nGroupBox2.Controls.Add(this.txt23);
            this.nGroupBox2.Controls.Add(this.txt13c);
            this.nGroupBox2.Controls.Add(this.txtSOCHIA);
            this.nGroupBox2.Controls.Add(this.txtSOBICHIA);
            this.nGroupBox2.Controls.Add(this.txt22);
            this.nGroupBox2.Controls.Add(this.txt13b);
            this.nGroupBox2.Controls.Add(this.txt21);
            this.nGroupBox2.Controls.Add(this.txt13a);
            this.nGroupBox2.Controls.Add(this.txt20);
            this.nGroupBox2.Controls.Add(this.txt13);
            this.nGroupBox2.Controls.Add(this.txt19);
            this.nGroupBox2.Controls.Add(this.txt12);
            this.nGroupBox2.Controls.Add(this.txt18);
            this.nGroupBox2.Controls.Add(this.txt11);
            this.nGroupBox2.Controls.Add(this.txt17);
            this.nGroupBox2.Controls.Add(this.txt10);
            this.nGroupBox2.Controls.Add(this.txt16);
            this.nGroupBox2.Controls.Add(this.txt9);
            this.nGroupBox2.Controls.Add(this.txt15);
            this.nGroupBox2.Controls.Add(this.txt8);
            this.nGroupBox2.Controls.Add(this.txt14);
            this.nGroupBox2.Controls.Add(this.txt7);
            this.nGroupBox2.Controls.Add(this.label9);
            this.nGroupBox2.Controls.Add(this.nLabel26);
            this.nGroupBox2.Controls.Add(this.nLabel15);
            this.nGroupBox2.Controls.Add(this.nLabel25);
            this.nGroupBox2.Controls.Add(this.nLabel14);
            this.nGroupBox2.Controls.Add(this.nLabel4);
            this.nGroupBox2.Controls.Add(this.nLabel2);
            this.nGroupBox2.Controls.Add(this.nLabel24);
            this.nGroupBox2.Controls.Add(this.nLabel13);
            this.nGroupBox2.Controls.Add(this.nLabel23);
            this.nGroupBox2.Controls.Add(this.nLabel12);
            this.nGroupBox2.Controls.Add(this.nLabel22);
            this.nGroupBox2.Controls.Add(this.nLabel11);
            this.nGroupBox2.Controls.Add(this.nLabel21);
            this.nGroupBox2.Controls.Add(this.nLabel10);
            this.nGroupBox2.Controls.Add(this.nLabel20);
            this.nGroupBox2.Controls.Add(this.nLabel9);
            this.nGroupBox2.Controls.Add(this.nLabel19);
            this.nGroupBox2.Controls.Add(this.nLabel8);
            this.nGroupBox2.Controls.Add(this.nLabel18);
            this.nGroupBox2.Controls.Add(this.nLabel7);
            this.nGroupBox2.Controls.Add(this.nLabel17);
            this.nGroupBox2.Controls.Add(this.nLabel6);
            this.nGroupBox2.Controls.Add(this.nLabel16);
            this.nGroupBox2.Controls.Add(this.nLabel5);
            this.nGroupBox2.Controls.Add(this.label13);
            this.nGroupBox2.Controls.Add(this.label12);
            this.nGroupBox2.Controls.Add(this.label8);
            this.nGroupBox2.Controls.Add(this.label11);
            this.nGroupBox2.Controls.Add(this.label6);
            this.nGroupBox2.Controls.Add(this.label5);
            this.nGroupBox2.Controls.Add(this.label4);
            this.nGroupBox2.Controls.Add(this.label10);
            this.nGroupBox2.Controls.Add(this.label2);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(4, 109);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(652, 398);
            this.nGroupBox2.TabIndex = 89;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Chi tiết khai báo";
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(-7, 305);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(670, 1);
            this.label14.TabIndex = 96;
            // 
            // txt24
            // 
            this.txt24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt24.BẫyLỗiKiểuSố = true;
            this.txt24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt24.CặpĐôiComboBox = null;
            this.txt24.ChốngLỗi = true;
            this.txt24.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt24.ĐộCao = true;
            this.txt24.ĐộDàiTốiThiểu = 0;
            this.txt24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt24.ForeColor = System.Drawing.Color.Blue;
            this.txt24.KhóaDấuNháy = true;
            this.txt24.KhoáGõPhímSố = true;
            this.txt24.Location = new System.Drawing.Point(485, 347);
            this.txt24.MaxLength = 4;
            this.txt24.Multiline = true;
            this.txt24.Name = "txt24";
            this.txt24.ReadOnly = true;
            this.txt24.Size = new System.Drawing.Size(154, 20);
            this.txt24.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt24.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt24.TabIndex = 21;
            this.txt24.TabStop = false;
            this.txt24.Text = "0";
            this.txt24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt24.Viền = true;
            // 
            // txt13d
            // 
            this.txt13d.BackColor = System.Drawing.SystemColors.Window;
            this.txt13d.BẫyLỗiĐểTrống = true;
            this.txt13d.BẫyLỗiKiểuSố = true;
            this.txt13d.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt13d.CặpĐôiComboBox = null;
            this.txt13d.CắtBỏSố0 = true;
            this.txt13d.ChốngLỗi = true;
            this.txt13d.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt13d.ĐộCao = true;
            this.txt13d.ĐộDàiTốiThiểu = 0;
            this.txt13d.ĐổiMàu = true;
            this.txt13d.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13d.ForeColor = System.Drawing.Color.Blue;
            this.txt13d.KhóaDấuNháy = true;
            this.txt13d.KhoáGõPhímSố = true;
            this.txt13d.Location = new System.Drawing.Point(223, 347);
            this.txt13d.MàuNền = true;
            this.txt13d.MaxLength = 15;
            this.txt13d.Name = "txt13d";
            this.txt13d.Size = new System.Drawing.Size(90, 20);
            this.txt13d.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt13d.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt13d.TabIndex = 10;
            this.txt13d.Text = "0";
            this.txt13d.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13d.Viền = true;
            this.txt13d.TextChanged += new System.EventHandler(this.txt13d_TextChanged);
            // 
            // txt23
            // 
            this.txt23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt23.BẫyLỗiKiểuSố = true;
            this.txt23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt23.CặpĐôiComboBox = null;
            this.txt23.ChốngLỗi = true;
            this.txt23.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt23.ĐộCao = true;
            this.txt23.ĐộDàiTốiThiểu = 0;
            this.txt23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt23.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt23.KhóaDấuNháy = true;
            this.txt23.KhoáGõPhímSố = true;
            this.txt23.Location = new System.Drawing.Point(485, 314);
            this.txt23.MàuChữ = true;
            this.txt23.MaxLength = 4;
            this.txt23.Multiline = true;
            this.txt23.Name = "txt23";
            this.txt23.ReadOnly = true;
            this.txt23.Size = new System.Drawing.Size(154, 20);
            this.txt23.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt23.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt23.TabIndex = 20;
            this.txt23.TabStop = false;
            this.txt23.Text = "0";
            this.txt23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt23.Viền = true;
            // 
            // txt13c
            // 
            this.txt13c.BackColor = System.Drawing.SystemColors.Window;
            this.txt13c.BẫyLỗiĐểTrống = true;
            this.txt13c.BẫyLỗiKiểuSố = true;
            this.txt13c.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt13c.CặpĐôiComboBox = null;
            this.txt13c.CắtBỏSố0 = true;
            this.txt13c.ChốngLỗi = true;
            this.txt13c.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt13c.ĐộCao = true;
            this.txt13c.ĐộDàiTốiThiểu = 0;
            this.txt13c.ĐổiMàu = true;
            this.txt13c.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13c.ForeColor = System.Drawing.Color.Blue;
            this.txt13c.KhóaDấuNháy = true;
            this.txt13c.KhoáGõPhímSố = true;
            this.txt13c.Location = new System.Drawing.Point(223, 314);
            this.txt13c.MàuNền = true;
            this.txt13c.MaxLength = 15;
            this.txt13c.Name = "txt13c";
            this.txt13c.Size = new System.Drawing.Size(90, 20);
            this.txt13c.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt13c.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt13c.TabIndex = 9;
            this.txt13c.Text = "0";
            this.txt13c.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13c.Viền = true;
            this.txt13c.TextChanged += new System.EventHandler(this.txt13c_TextChanged);
            // 
            // txtSOCHIA
            // 
            this.txtSOCHIA.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOCHIA.BẫyLỗiĐểTrống = true;
            this.txtSOCHIA.BẫyLỗiKiểuSố = true;
            this.txtSOCHIA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSOCHIA.CặpĐôiComboBox = null;
            this.txtSOCHIA.CắtBỏSố0 = true;
            this.txtSOCHIA.ChốngLỗi = true;
            this.txtSOCHIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtSOCHIA.ĐộCao = true;
            this.txtSOCHIA.ĐộDàiTốiThiểu = 0;
            this.txtSOCHIA.ĐổiMàu = true;
            this.txtSOCHIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSOCHIA.ForeColor = System.Drawing.Color.Black;
            this.txtSOCHIA.KhóaDấuNháy = true;
            this.txtSOCHIA.KhoáGõPhímSố = true;
            this.txtSOCHIA.Location = new System.Drawing.Point(494, 278);
            this.txtSOCHIA.MàuNền = true;
            this.txtSOCHIA.MaxLength = 15;
            this.txtSOCHIA.Name = "txtSOCHIA";
            this.txtSOCHIA.Size = new System.Drawing.Size(36, 20);
            this.txtSOCHIA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOCHIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOCHIA.TabIndex = 19;
            this.txtSOCHIA.TabStop = false;
            this.txtSOCHIA.Text = "0";
            this.txtSOCHIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSOCHIA.Viền = true;
            this.txtSOCHIA.TextChanged += new System.EventHandler(this.txtSOCHIA_TextChanged);
            // 
            // txtSOBICHIA
            // 
            this.txtSOBICHIA.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOBICHIA.BẫyLỗiĐểTrống = true;
            this.txtSOBICHIA.BẫyLỗiKiểuSố = true;
            this.txtSOBICHIA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSOBICHIA.CặpĐôiComboBox = null;
            this.txtSOBICHIA.CắtBỏSố0 = true;
            this.txtSOBICHIA.ChốngLỗi = true;
            this.txtSOBICHIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtSOBICHIA.ĐộCao = true;
            this.txtSOBICHIA.ĐộDàiTốiThiểu = 0;
            this.txtSOBICHIA.ĐổiMàu = true;
            this.txtSOBICHIA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSOBICHIA.ForeColor = System.Drawing.Color.Black;
            this.txtSOBICHIA.KhóaDấuNháy = true;
            this.txtSOBICHIA.KhoáGõPhímSố = true;
            this.txtSOBICHIA.Location = new System.Drawing.Point(431, 278);
            this.txtSOBICHIA.MàuNền = true;
            this.txtSOBICHIA.MaxLength = 15;
            this.txtSOBICHIA.Name = "txtSOBICHIA";
            this.txtSOBICHIA.Size = new System.Drawing.Size(49, 20);
            this.txtSOBICHIA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOBICHIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOBICHIA.TabIndex = 19;
            this.txtSOBICHIA.TabStop = false;
            this.txtSOBICHIA.Text = "0";
            this.txtSOBICHIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSOBICHIA.Viền = true;
            this.txtSOBICHIA.TextChanged += new System.EventHandler(this.txtSOBICHIA_TextChanged);
            // 
            // txt22
            // 
            this.txt22.BackColor = System.Drawing.SystemColors.Window;
            this.txt22.BẫyLỗiĐểTrống = true;
            this.txt22.BẫyLỗiKiểuSố = true;
            this.txt22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt22.CặpĐôiComboBox = null;
            this.txt22.CắtBỏSố0 = true;
            this.txt22.ChốngLỗi = true;
            this.txt22.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt22.ĐộCao = true;
            this.txt22.ĐộDàiTốiThiểu = 0;
            this.txt22.ĐổiMàu = true;
            this.txt22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt22.ForeColor = System.Drawing.Color.Red;
            this.txt22.KhóaDấuNháy = true;
            this.txt22.KhoáGõPhímSố = true;
            this.txt22.Location = new System.Drawing.Point(549, 278);
            this.txt22.MàuNền = true;
            this.txt22.MaxLength = 15;
            this.txt22.Name = "txt22";
            this.txt22.Size = new System.Drawing.Size(90, 20);
            this.txt22.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt22.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt22.TabIndex = 19;
            this.txt22.Text = "0";
            this.txt22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt22.Viền = true;
            this.txt22.TextChanged += new System.EventHandler(this.txt22_TextChanged);
            // 
            // txt13b
            // 
            this.txt13b.BackColor = System.Drawing.SystemColors.Window;
            this.txt13b.BẫyLỗiĐểTrống = true;
            this.txt13b.BẫyLỗiKiểuSố = true;
            this.txt13b.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt13b.CặpĐôiComboBox = null;
            this.txt13b.CắtBỏSố0 = true;
            this.txt13b.ChốngLỗi = true;
            this.txt13b.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt13b.ĐộCao = true;
            this.txt13b.ĐộDàiTốiThiểu = 0;
            this.txt13b.ĐổiMàu = true;
            this.txt13b.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13b.ForeColor = System.Drawing.Color.Blue;
            this.txt13b.KhóaDấuNháy = true;
            this.txt13b.KhoáGõPhímSố = true;
            this.txt13b.Location = new System.Drawing.Point(223, 278);
            this.txt13b.MàuNền = true;
            this.txt13b.MaxLength = 15;
            this.txt13b.Name = "txt13b";
            this.txt13b.Size = new System.Drawing.Size(90, 20);
            this.txt13b.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt13b.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt13b.TabIndex = 8;
            this.txt13b.Text = "0";
            this.txt13b.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13b.Viền = true;
            this.txt13b.TextChanged += new System.EventHandler(this.txt13b_TextChanged);
            // 
            // txt21
            // 
            this.txt21.BackColor = System.Drawing.SystemColors.Window;
            this.txt21.BẫyLỗiĐểTrống = true;
            this.txt21.BẫyLỗiKiểuSố = true;
            this.txt21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt21.CặpĐôiComboBox = null;
            this.txt21.CắtBỏSố0 = true;
            this.txt21.ChốngLỗi = true;
            this.txt21.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt21.ĐộCao = true;
            this.txt21.ĐộDàiTốiThiểu = 0;
            this.txt21.ĐổiMàu = true;
            this.txt21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt21.ForeColor = System.Drawing.Color.Red;
            this.txt21.KhóaDấuNháy = true;
            this.txt21.KhoáGõPhímSố = true;
            this.txt21.Location = new System.Drawing.Point(549, 242);
            this.txt21.MàuNền = true;
            this.txt21.MaxLength = 15;
            this.txt21.Name = "txt21";
            this.txt21.Size = new System.Drawing.Size(90, 20);
            this.txt21.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt21.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt21.TabIndex = 18;
            this.txt21.Text = "0";
            this.txt21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt21.Viền = true;
            this.txt21.TextChanged += new System.EventHandler(this.txt21_TextChanged);
            // 
            // txt13a
            // 
            this.txt13a.BackColor = System.Drawing.SystemColors.Window;
            this.txt13a.BẫyLỗiĐểTrống = true;
            this.txt13a.BẫyLỗiKiểuSố = true;
            this.txt13a.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt13a.CặpĐôiComboBox = null;
            this.txt13a.CắtBỏSố0 = true;
            this.txt13a.ChốngLỗi = true;
            this.txt13a.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt13a.ĐộCao = true;
            this.txt13a.ĐộDàiTốiThiểu = 0;
            this.txt13a.ĐổiMàu = true;
            this.txt13a.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13a.ForeColor = System.Drawing.Color.Blue;
            this.txt13a.KhóaDấuNháy = true;
            this.txt13a.KhoáGõPhímSố = true;
            this.txt13a.Location = new System.Drawing.Point(223, 242);
            this.txt13a.MàuNền = true;
            this.txt13a.MaxLength = 15;
            this.txt13a.Name = "txt13a";
            this.txt13a.Size = new System.Drawing.Size(90, 20);
            this.txt13a.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt13a.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt13a.TabIndex = 7;
            this.txt13a.Text = "0";
            this.txt13a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13a.Viền = true;
            this.txt13a.TextChanged += new System.EventHandler(this.txt13a_TextChanged);
            // 
            // txt20
            // 
            this.txt20.BackColor = System.Drawing.SystemColors.Window;
            this.txt20.BẫyLỗiĐểTrống = true;
            this.txt20.BẫyLỗiKiểuSố = true;
            this.txt20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt20.CặpĐôiComboBox = null;
            this.txt20.CắtBỏSố0 = true;
            this.txt20.ChốngLỗi = true;
            this.txt20.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt20.ĐộCao = true;
            this.txt20.ĐộDàiTốiThiểu = 0;
            this.txt20.ĐổiMàu = true;
            this.txt20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt20.ForeColor = System.Drawing.Color.Red;
            this.txt20.KhóaDấuNháy = true;
            this.txt20.KhoáGõPhímSố = true;
            this.txt20.Location = new System.Drawing.Point(549, 201);
            this.txt20.MàuNền = true;
            this.txt20.MaxLength = 15;
            this.txt20.Name = "txt20";
            this.txt20.Size = new System.Drawing.Size(90, 20);
            this.txt20.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt20.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt20.TabIndex = 17;
            this.txt20.Text = "0";
            this.txt20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt20.Viền = true;
            this.txt20.TextChanged += new System.EventHandler(this.txt20_TextChanged);
            // 
            // txt13
            // 
            this.txt13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt13.BẫyLỗiĐểTrống = true;
            this.txt13.BẫyLỗiKiểuSố = true;
            this.txt13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt13.CặpĐôiComboBox = null;
            this.txt13.CắtBỏSố0 = true;
            this.txt13.ChốngLỗi = true;
            this.txt13.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt13.ĐộCao = true;
            this.txt13.ĐộDàiTốiThiểu = 0;
            this.txt13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt13.ForeColor = System.Drawing.Color.Blue;
            this.txt13.KhóaDấuNháy = true;
            this.txt13.KhoáGõPhímSố = true;
            this.txt13.Location = new System.Drawing.Point(223, 201);
            this.txt13.MaxLength = 15;
            this.txt13.Name = "txt13";
            this.txt13.ReadOnly = true;
            this.txt13.Size = new System.Drawing.Size(90, 20);
            this.txt13.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt13.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt13.TabIndex = 6;
            this.txt13.Text = "0";
            this.txt13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt13.Viền = true;
            // 
            // txt19
            // 
            this.txt19.BackColor = System.Drawing.SystemColors.Window;
            this.txt19.BẫyLỗiĐểTrống = true;
            this.txt19.BẫyLỗiKiểuSố = true;
            this.txt19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt19.CặpĐôiComboBox = null;
            this.txt19.CắtBỏSố0 = true;
            this.txt19.ChốngLỗi = true;
            this.txt19.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt19.ĐộCao = true;
            this.txt19.ĐộDàiTốiThiểu = 0;
            this.txt19.ĐổiMàu = true;
            this.txt19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt19.ForeColor = System.Drawing.Color.Red;
            this.txt19.KhóaDấuNháy = true;
            this.txt19.KhoáGõPhímSố = true;
            this.txt19.Location = new System.Drawing.Point(549, 167);
            this.txt19.MàuNền = true;
            this.txt19.MaxLength = 15;
            this.txt19.Name = "txt19";
            this.txt19.Size = new System.Drawing.Size(90, 20);
            this.txt19.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt19.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt19.TabIndex = 16;
            this.txt19.Text = "0";
            this.txt19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt19.Viền = true;
            this.txt19.TextChanged += new System.EventHandler(this.txt19_TextChanged);
            // 
            // txt12
            // 
            this.txt12.BackColor = System.Drawing.SystemColors.Window;
            this.txt12.BẫyLỗiĐểTrống = true;
            this.txt12.BẫyLỗiKiểuSố = true;
            this.txt12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt12.CặpĐôiComboBox = null;
            this.txt12.CắtBỏSố0 = true;
            this.txt12.ChốngLỗi = true;
            this.txt12.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt12.ĐộCao = true;
            this.txt12.ĐộDàiTốiThiểu = 0;
            this.txt12.ĐổiMàu = true;
            this.txt12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt12.ForeColor = System.Drawing.Color.Blue;
            this.txt12.KhóaDấuNháy = true;
            this.txt12.KhoáGõPhímSố = true;
            this.txt12.Location = new System.Drawing.Point(223, 167);
            this.txt12.MàuNền = true;
            this.txt12.MaxLength = 15;
            this.txt12.Name = "txt12";
            this.txt12.Size = new System.Drawing.Size(90, 20);
            this.txt12.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt12.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt12.TabIndex = 5;
            this.txt12.Text = "0";
            this.txt12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt12.Viền = true;
            this.txt12.TextChanged += new System.EventHandler(this.txt12_TextChanged);
            // 
            // txt18
            // 
            this.txt18.BackColor = System.Drawing.SystemColors.Window;
            this.txt18.BẫyLỗiĐểTrống = true;
            this.txt18.BẫyLỗiKiểuSố = true;
            this.txt18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt18.CặpĐôiComboBox = null;
            this.txt18.CắtBỏSố0 = true;
            this.txt18.ChốngLỗi = true;
            this.txt18.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt18.ĐộCao = true;
            this.txt18.ĐộDàiTốiThiểu = 0;
            this.txt18.ĐổiMàu = true;
            this.txt18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt18.ForeColor = System.Drawing.Color.Red;
            this.txt18.KhóaDấuNháy = true;
            this.txt18.KhoáGõPhímSố = true;
            this.txt18.Location = new System.Drawing.Point(549, 135);
            this.txt18.MàuNền = true;
            this.txt18.MaxLength = 15;
            this.txt18.Name = "txt18";
            this.txt18.Size = new System.Drawing.Size(90, 20);
            this.txt18.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt18.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt18.TabIndex = 15;
            this.txt18.Text = "0";
            this.txt18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt18.Viền = true;
            this.txt18.TextChanged += new System.EventHandler(this.txt18_TextChanged);
            // 
            // txt11
            // 
            this.txt11.BackColor = System.Drawing.SystemColors.Window;
            this.txt11.BẫyLỗiĐểTrống = true;
            this.txt11.BẫyLỗiKiểuSố = true;
            this.txt11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt11.CặpĐôiComboBox = null;
            this.txt11.CắtBỏSố0 = true;
            this.txt11.ChốngLỗi = true;
            this.txt11.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt11.ĐộCao = true;
            this.txt11.ĐộDàiTốiThiểu = 0;
            this.txt11.ĐổiMàu = true;
            this.txt11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt11.ForeColor = System.Drawing.Color.Blue;
            this.txt11.KhóaDấuNháy = true;
            this.txt11.KhoáGõPhímSố = true;
            this.txt11.Location = new System.Drawing.Point(223, 135);
            this.txt11.MàuNền = true;
            this.txt11.MaxLength = 15;
            this.txt11.Name = "txt11";
            this.txt11.Size = new System.Drawing.Size(90, 20);
            this.txt11.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt11.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt11.TabIndex = 4;
            this.txt11.Text = "0";
            this.txt11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt11.Viền = true;
            this.txt11.TextChanged += new System.EventHandler(this.txt11_TextChanged);
            // 
            // txt17
            // 
            this.txt17.BackColor = System.Drawing.SystemColors.Window;
            this.txt17.BẫyLỗiĐểTrống = true;
            this.txt17.BẫyLỗiKiểuSố = true;
            this.txt17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt17.CặpĐôiComboBox = null;
            this.txt17.CắtBỏSố0 = true;
            this.txt17.ChốngLỗi = true;
            this.txt17.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt17.ĐộCao = true;
            this.txt17.ĐộDàiTốiThiểu = 0;
            this.txt17.ĐổiMàu = true;
            this.txt17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt17.ForeColor = System.Drawing.Color.Blue;
            this.txt17.KhóaDấuNháy = true;
            this.txt17.KhoáGõPhímSố = true;
            this.txt17.Location = new System.Drawing.Point(549, 105);
            this.txt17.MàuNền = true;
            this.txt17.MaxLength = 15;
            this.txt17.Name = "txt17";
            this.txt17.Size = new System.Drawing.Size(90, 20);
            this.txt17.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt17.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt17.TabIndex = 14;
            this.txt17.Text = "0";
            this.txt17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt17.Viền = true;
            this.txt17.TextChanged += new System.EventHandler(this.txt17_TextChanged);
            // 
            // txt10
            // 
            this.txt10.BackColor = System.Drawing.SystemColors.Window;
            this.txt10.BẫyLỗiĐểTrống = true;
            this.txt10.BẫyLỗiKiểuSố = true;
            this.txt10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt10.CặpĐôiComboBox = null;
            this.txt10.CắtBỏSố0 = true;
            this.txt10.ChốngLỗi = true;
            this.txt10.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt10.ĐộCao = true;
            this.txt10.ĐộDàiTốiThiểu = 0;
            this.txt10.ĐổiMàu = true;
            this.txt10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt10.ForeColor = System.Drawing.Color.Blue;
            this.txt10.KhóaDấuNháy = true;
            this.txt10.KhoáGõPhímSố = true;
            this.txt10.Location = new System.Drawing.Point(223, 105);
            this.txt10.MàuNền = true;
            this.txt10.MaxLength = 15;
            this.txt10.Name = "txt10";
            this.txt10.Size = new System.Drawing.Size(90, 20);
            this.txt10.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt10.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt10.TabIndex = 3;
            this.txt10.Text = "0";
            this.txt10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt10.Viền = true;
            this.txt10.TextChanged += new System.EventHandler(this.txt10_TextChanged);
            // 
            // txt16
            // 
            this.txt16.BackColor = System.Drawing.SystemColors.Window;
            this.txt16.BẫyLỗiĐểTrống = true;
            this.txt16.BẫyLỗiKiểuSố = true;
            this.txt16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt16.CặpĐôiComboBox = null;
            this.txt16.CắtBỏSố0 = true;
            this.txt16.ChốngLỗi = true;
            this.txt16.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt16.ĐộCao = true;
            this.txt16.ĐộDàiTốiThiểu = 0;
            this.txt16.ĐổiMàu = true;
            this.txt16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt16.ForeColor = System.Drawing.Color.Blue;
            this.txt16.KhóaDấuNháy = true;
            this.txt16.KhoáGõPhímSố = true;
            this.txt16.Location = new System.Drawing.Point(549, 76);
            this.txt16.MàuNền = true;
            this.txt16.MaxLength = 15;
            this.txt16.Name = "txt16";
            this.txt16.Size = new System.Drawing.Size(90, 20);
            this.txt16.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt16.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt16.TabIndex = 13;
            this.txt16.Text = "0";
            this.txt16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt16.Viền = true;
            this.txt16.TextChanged += new System.EventHandler(this.txt16_TextChanged);
            // 
            // txt9
            // 
            this.txt9.BackColor = System.Drawing.SystemColors.Window;
            this.txt9.BẫyLỗiĐểTrống = true;
            this.txt9.BẫyLỗiKiểuSố = true;
            this.txt9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt9.CặpĐôiComboBox = null;
            this.txt9.CắtBỏSố0 = true;
            this.txt9.ChốngLỗi = true;
            this.txt9.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt9.ĐộCao = true;
            this.txt9.ĐộDàiTốiThiểu = 0;
            this.txt9.ĐổiMàu = true;
            this.txt9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt9.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt9.KhóaDấuNháy = true;
            this.txt9.KhoáGõPhímSố = true;
            this.txt9.Location = new System.Drawing.Point(223, 76);
            this.txt9.MàuChữ = true;
            this.txt9.MàuNền = true;
            this.txt9.MaxLength = 15;
            this.txt9.Name = "txt9";
            this.txt9.Size = new System.Drawing.Size(90, 20);
            this.txt9.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt9.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt9.TabIndex = 2;
            this.txt9.Text = "0";
            this.txt9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt9.Viền = true;
            this.txt9.TextChanged += new System.EventHandler(this.txt9_TextChanged);
            // 
            // txt15
            // 
            this.txt15.BackColor = System.Drawing.SystemColors.Window;
            this.txt15.BẫyLỗiĐểTrống = true;
            this.txt15.BẫyLỗiKiểuSố = true;
            this.txt15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt15.CặpĐôiComboBox = null;
            this.txt15.CắtBỏSố0 = true;
            this.txt15.ChốngLỗi = true;
            this.txt15.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt15.ĐộCao = true;
            this.txt15.ĐộDàiTốiThiểu = 0;
            this.txt15.ĐổiMàu = true;
            this.txt15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt15.ForeColor = System.Drawing.Color.Blue;
            this.txt15.KhóaDấuNháy = true;
            this.txt15.KhoáGõPhímSố = true;
            this.txt15.Location = new System.Drawing.Point(549, 43);
            this.txt15.MàuNền = true;
            this.txt15.MaxLength = 15;
            this.txt15.Name = "txt15";
            this.txt15.Size = new System.Drawing.Size(90, 20);
            this.txt15.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt15.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt15.TabIndex = 12;
            this.txt15.Text = "0";
            this.txt15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt15.Viền = true;
            this.txt15.TextChanged += new System.EventHandler(this.txt15_TextChanged);
            // 
            // txt8
            // 
            this.txt8.BackColor = System.Drawing.SystemColors.Window;
            this.txt8.BẫyLỗiĐểTrống = true;
            this.txt8.BẫyLỗiKiểuSố = true;
            this.txt8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt8.CặpĐôiComboBox = null;
            this.txt8.CắtBỏSố0 = true;
            this.txt8.ChốngLỗi = true;
            this.txt8.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt8.ĐộCao = true;
            this.txt8.ĐộDàiTốiThiểu = 0;
            this.txt8.ĐổiMàu = true;
            this.txt8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt8.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt8.KhóaDấuNháy = true;
            this.txt8.KhoáGõPhímSố = true;
            this.txt8.Location = new System.Drawing.Point(223, 43);
            this.txt8.MàuChữ = true;
            this.txt8.MàuNền = true;
            this.txt8.MaxLength = 15;
            this.txt8.Name = "txt8";
            this.txt8.Size = new System.Drawing.Size(90, 20);
            this.txt8.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt8.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt8.TabIndex = 1;
            this.txt8.Text = "0";
            this.txt8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt8.Viền = true;
            this.txt8.TextChanged += new System.EventHandler(this.txt8_TextChanged);
            // 
            // txt14
            // 
            this.txt14.BackColor = System.Drawing.SystemColors.Window;
            this.txt14.BẫyLỗiĐểTrống = true;
            this.txt14.BẫyLỗiKiểuSố = true;
            this.txt14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt14.CặpĐôiComboBox = null;
            this.txt14.CắtBỏSố0 = true;
            this.txt14.ChốngLỗi = true;
            this.txt14.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt14.ĐộCao = true;
            this.txt14.ĐộDàiTốiThiểu = 0;
            this.txt14.ĐổiMàu = true;
            this.txt14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt14.ForeColor = System.Drawing.Color.Blue;
            this.txt14.KhóaDấuNháy = true;
            this.txt14.KhoáGõPhímSố = true;
            this.txt14.Location = new System.Drawing.Point(549, 16);
            this.txt14.MàuNền = true;
            this.txt14.MaxLength = 15;
            this.txt14.Name = "txt14";
            this.txt14.Size = new System.Drawing.Size(90, 20);
            this.txt14.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt14.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt14.TabIndex = 11;
            this.txt14.Text = "0";
            this.txt14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt14.Viền = true;
            this.txt14.TextChanged += new System.EventHandler(this.txt14_TextChanged);
            // 
            // txt7
            // 
            this.txt7.BackColor = System.Drawing.SystemColors.Window;
            this.txt7.BẫyLỗiĐểTrống = true;
            this.txt7.BẫyLỗiKiểuSố = true;
            this.txt7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt7.CặpĐôiComboBox = null;
            this.txt7.CắtBỏSố0 = true;
            this.txt7.ChốngLỗi = true;
            this.txt7.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txt7.ĐộCao = true;
            this.txt7.ĐộDàiTốiThiểu = 0;
            this.txt7.ĐổiMàu = true;
            this.txt7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt7.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt7.KhóaDấuNháy = true;
            this.txt7.KhoáGõPhímSố = true;
            this.txt7.Location = new System.Drawing.Point(223, 16);
            this.txt7.MàuChữ = true;
            this.txt7.MàuNền = true;
            this.txt7.MaxLength = 15;
            this.txt7.Name = "txt7";
            this.txt7.Size = new System.Drawing.Size(90, 20);
            this.txt7.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txt7.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt7.TabIndex = 0;
            this.txt7.Text = "0";
            this.txt7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt7.Viền = true;
            this.txt7.TextChanged += new System.EventHandler(this.txt7_TextChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.DimGray;
            this.label9.Location = new System.Drawing.Point(-8, 130);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(670, 1);
            this.label9.TabIndex = 96;
            // 
            // nLabel26
            // 
            this.nLabel26.AutoSize = true;
            this.nLabel26.BackColor = System.Drawing.Color.Transparent;
            this.nLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel26.Location = new System.Drawing.Point(330, 351);
            this.nLabel26.MàuChữ = true;
            this.nLabel26.MàuNền = true;
            this.nLabel26.Name = "nLabel26";
            this.nLabel26.Size = new System.Drawing.Size(126, 13);
            this.nLabel26.TabIndex = 55;
            this.nLabel26.Text = "24. Trị giá tính thuế VNĐ";
            // 
            // nLabel15
            // 
            this.nLabel15.BackColor = System.Drawing.Color.Transparent;
            this.nLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel15.Location = new System.Drawing.Point(10, 347);
            this.nLabel15.MàuChữ = true;
            this.nLabel15.MàuNền = true;
            this.nLabel15.Name = "nLabel15";
            this.nLabel15.Size = new System.Drawing.Size(223, 51);
            this.nLabel15.TabIndex = 55;
            this.nLabel15.Text = "  d. Bản vẽ thiết kế/kỹ thuật/triển khai,                 thiết kế mỹ thuật/thi công" +
    "/mẫu, sơ đồ, phác thảo, sản phẩm và dịch vụ tương tự";
            // 
            // nLabel25
            // 
            this.nLabel25.AutoSize = true;
            this.nLabel25.BackColor = System.Drawing.Color.Transparent;
            this.nLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel25.Location = new System.Drawing.Point(330, 318);
            this.nLabel25.MàuChữ = true;
            this.nLabel25.MàuNền = true;
            this.nLabel25.Name = "nLabel25";
            this.nLabel25.Size = new System.Drawing.Size(150, 13);
            this.nLabel25.TabIndex = 55;
            this.nLabel25.Text = "23. Trị giá tính thuế nguyên tệ";
            // 
            // nLabel14
            // 
            this.nLabel14.BackColor = System.Drawing.Color.Transparent;
            this.nLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel14.Location = new System.Drawing.Point(10, 309);
            this.nLabel14.MàuChữ = true;
            this.nLabel14.MàuNền = true;
            this.nLabel14.Name = "nLabel14";
            this.nLabel14.Size = new System.Drawing.Size(214, 31);
            this.nLabel14.TabIndex = 55;
            this.nLabel14.Text = "  c. Công cụ, dụng cụ, khuôn rạp, khuôn           đúc, khuôn mẫu, chi tiết tươ" +
    "ng tự";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(534, 282);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(13, 13);
            this.nLabel4.TabIndex = 55;
            this.nLabel4.Text = "=";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(481, 282);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(12, 13);
            this.nLabel2.TabIndex = 55;
            this.nLabel2.Text = "/";
            // 
            // nLabel24
            // 
            this.nLabel24.AutoSize = true;
            this.nLabel24.BackColor = System.Drawing.Color.Transparent;
            this.nLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel24.Location = new System.Drawing.Point(330, 282);
            this.nLabel24.MàuChữ = true;
            this.nLabel24.MàuNền = true;
            this.nLabel24.Name = "nLabel24";
            this.nLabel24.Size = new System.Drawing.Size(98, 13);
            this.nLabel24.TabIndex = 55;
            this.nLabel24.Text = "22. Khỏan giảm giá";
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.BackColor = System.Drawing.Color.Transparent;
            this.nLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel13.Location = new System.Drawing.Point(10, 282);
            this.nLabel13.MàuChữ = true;
            this.nLabel13.MàuNền = true;
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Size = new System.Drawing.Size(211, 13);
            this.nLabel13.TabIndex = 55;
            this.nLabel13.Text = "  b. Vật liệu, nhiên liệu, năng lượng tiêu hao";
            // 
            // nLabel23
            // 
            this.nLabel23.AutoSize = true;
            this.nLabel23.BackColor = System.Drawing.Color.Transparent;
            this.nLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel23.Location = new System.Drawing.Point(330, 241);
            this.nLabel23.MàuChữ = true;
            this.nLabel23.MàuNền = true;
            this.nLabel23.Name = "nLabel23";
            this.nLabel23.Size = new System.Drawing.Size(194, 13);
            this.nLabel23.TabIndex = 55;
            this.nLabel23.Text = "21. Các khỏan thuế, phí, lệ phí phải trả";
            // 
            // nLabel12
            // 
            this.nLabel12.BackColor = System.Drawing.Color.Transparent;
            this.nLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel12.Location = new System.Drawing.Point(10, 241);
            this.nLabel12.MàuChữ = true;
            this.nLabel12.MàuNền = true;
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Size = new System.Drawing.Size(214, 26);
            this.nLabel12.TabIndex = 55;
            this.nLabel12.Text = "  a. Nguyên vật liệu, bộ phận cấu thành,            phụ tùng, chi tiết tương tự";
            // 
            // nLabel22
            // 
            this.nLabel22.BackColor = System.Drawing.Color.Transparent;
            this.nLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel22.Location = new System.Drawing.Point(330, 197);
            this.nLabel22.MàuChữ = true;
            this.nLabel22.MàuNền = true;
            this.nLabel22.Name = "nLabel22";
            this.nLabel22.Size = new System.Drawing.Size(206, 29);
            this.nLabel22.TabIndex = 55;
            this.nLabel22.Text = "20. Tiền lãi phải trả do việc thanh tóan             tiền mua hàng";
            // 
            // nLabel11
            // 
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel11.Location = new System.Drawing.Point(10, 197);
            this.nLabel11.MàuChữ = true;
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Size = new System.Drawing.Size(214, 29);
            this.nLabel11.TabIndex = 55;
            this.nLabel11.Text = "13. Các khỏan trợ giúp người mua cung             cấp miễn phí hoặc giảm giá";
            // 
            // nLabel21
            // 
            this.nLabel21.AutoSize = true;
            this.nLabel21.BackColor = System.Drawing.Color.Transparent;
            this.nLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel21.Location = new System.Drawing.Point(330, 167);
            this.nLabel21.MàuChữ = true;
            this.nLabel21.MàuNền = true;
            this.nLabel21.Name = "nLabel21";
            this.nLabel21.Size = new System.Drawing.Size(196, 13);
            this.nLabel21.TabIndex = 55;
            this.nLabel21.Text = "19. Chi phí phát sinh sau khi nhập khẩu";
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel10.Location = new System.Drawing.Point(10, 167);
            this.nLabel10.MàuChữ = true;
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Size = new System.Drawing.Size(104, 13);
            this.nLabel10.TabIndex = 55;
            this.nLabel10.Text = "12. Chi phí đóng gói";
            // 
            // nLabel20
            // 
            this.nLabel20.BackColor = System.Drawing.Color.Transparent;
            this.nLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel20.Location = new System.Drawing.Point(330, 135);
            this.nLabel20.MàuChữ = true;
            this.nLabel20.MàuNền = true;
            this.nLabel20.Name = "nLabel20";
            this.nLabel20.Size = new System.Drawing.Size(206, 26);
            this.nLabel20.TabIndex = 55;
            this.nLabel20.Text = "18. Phí bảo hiểm, vận tải hàng hóa trong         nội địa";
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel9.Location = new System.Drawing.Point(10, 135);
            this.nLabel9.MàuChữ = true;
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(196, 13);
            this.nLabel9.TabIndex = 55;
            this.nLabel9.Text = "11. Chi phí bao bì gắn liền với hàng hóa";
            // 
            // nLabel19
            // 
            this.nLabel19.AutoSize = true;
            this.nLabel19.BackColor = System.Drawing.Color.Transparent;
            this.nLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel19.Location = new System.Drawing.Point(330, 105);
            this.nLabel19.MàuChữ = true;
            this.nLabel19.MàuNền = true;
            this.nLabel19.Name = "nLabel19";
            this.nLabel19.Size = new System.Drawing.Size(153, 13);
            this.nLabel19.TabIndex = 55;
            this.nLabel19.Text = "17. Chi phí bảo hiểm hàng hóa";
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = System.Drawing.Color.Transparent;
            this.nLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel8.Location = new System.Drawing.Point(10, 105);
            this.nLabel8.MàuChữ = true;
            this.nLabel8.MàuNền = true;
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(214, 13);
            this.nLabel8.TabIndex = 55;
            this.nLabel8.Text = "10. Chi phí hoa hồng bán hàng/phí môi giới";
            // 
            // nLabel18
            // 
            this.nLabel18.AutoSize = true;
            this.nLabel18.BackColor = System.Drawing.Color.Transparent;
            this.nLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel18.Location = new System.Drawing.Point(330, 76);
            this.nLabel18.MàuChữ = true;
            this.nLabel18.MàuNền = true;
            this.nLabel18.Name = "nLabel18";
            this.nLabel18.Size = new System.Drawing.Size(206, 13);
            this.nLabel18.TabIndex = 55;
            this.nLabel18.Text = "16. Chi phí vận tải, bốc xếp, chuyển hàng";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel7.Location = new System.Drawing.Point(10, 76);
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(209, 13);
            this.nLabel7.TabIndex = 55;
            this.nLabel7.Text = "9.  Khoản tiền trả trước, ứng trước, đặt cọc";
            // 
            // nLabel17
            // 
            this.nLabel17.BackColor = System.Drawing.Color.Transparent;
            this.nLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel17.Location = new System.Drawing.Point(330, 43);
            this.nLabel17.MàuChữ = true;
            this.nLabel17.MàuNền = true;
            this.nLabel17.Name = "nLabel17";
            this.nLabel17.Size = new System.Drawing.Size(206, 26);
            this.nLabel17.TabIndex = 55;
            this.nLabel17.Text = "15. Tiền thu được phải trả sau khi định             đọat, sử dụng hàng hóa";
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel6.Location = new System.Drawing.Point(10, 43);
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new System.Drawing.Size(150, 13);
            this.nLabel6.TabIndex = 55;
            this.nLabel6.Text = "8.  Khỏan thanh tóan gián tiếp";
            // 
            // nLabel16
            // 
            this.nLabel16.AutoSize = true;
            this.nLabel16.BackColor = System.Drawing.Color.Transparent;
            this.nLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel16.Location = new System.Drawing.Point(330, 16);
            this.nLabel16.MàuChữ = true;
            this.nLabel16.MàuNền = true;
            this.nLabel16.Name = "nLabel16";
            this.nLabel16.Size = new System.Drawing.Size(170, 13);
            this.nLabel16.TabIndex = 55;
            this.nLabel16.Text = "14. Tiền bản quyền, phí giấy phép";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel5.Location = new System.Drawing.Point(10, 16);
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(142, 13);
            this.nLabel5.TabIndex = 55;
            this.nLabel5.Text = "7.  Giá mua ghi trên hóa đơn";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(-5, 271);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(670, 1);
            this.label13.TabIndex = 95;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(-2, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(670, 1);
            this.label12.TabIndex = 94;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DimGray;
            this.label8.Location = new System.Drawing.Point(-6, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(670, 1);
            this.label8.TabIndex = 95;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.DimGray;
            this.label11.Location = new System.Drawing.Point(-2, 341);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(670, 1);
            this.label11.TabIndex = 93;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(-3, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(670, 1);
            this.label6.TabIndex = 94;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(-3, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(670, 1);
            this.label5.TabIndex = 93;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(324, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1, 389);
            this.label4.TabIndex = 92;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(-2, 191);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(670, 1);
            this.label10.TabIndex = 90;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(-3, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(670, 1);
            this.label2.TabIndex = 90;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTHOAT.BackColor = System.Drawing.SystemColors.Control;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(578, 512);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 3;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(233, 30);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(195, 13);
            this.nLabel3.TabIndex = 50;
            this.nLabel3.Text = "PHẦN XÁC ĐỊNH TRỊ GIÁ TÍNH THUẾ";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(-2, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(730, 1);
            this.label1.TabIndex = 59;
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(10, 22);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(145, 13);
            this.nLabel1.TabIndex = 55;
            this.nLabel1.Text = "6. Số thứ tự hàng trên TKNK:";
            // 
            // txtSTT
            // 
            this.txtSTT.BackColor = System.Drawing.SystemColors.Window;
            this.txtSTT.BẫyLỗiKiểuSố = true;
            this.txtSTT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSTT.CặpĐôiComboBox = null;
            this.txtSTT.CắtBỏSố0 = true;
            this.txtSTT.ChốngLỗi = true;
            this.txtSTT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtSTT.ĐộCao = true;
            this.txtSTT.ĐộDàiTốiThiểu = 0;
            this.txtSTT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSTT.ForeColor = System.Drawing.Color.Red;
            this.txtSTT.KhóaDấuNháy = true;
            this.txtSTT.KhoáGõPhímSố = true;
            this.txtSTT.Location = new System.Drawing.Point(157, 19);
            this.txtSTT.MàuNền = true;
            this.txtSTT.MaxLength = 4;
            this.txtSTT.Name = "txtSTT";
            this.txtSTT.Size = new System.Drawing.Size(37, 20);
            this.txtSTT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSTT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSTT.TabIndex = 0;
            this.txtSTT.TabStop = false;
            this.txtSTT.Text = "0";
            this.txtSTT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSTT.Viền = true;
            this.txtSTT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSTT_KeyDown);
            // 
            // txtTENHANG
            // 
            this.txtTENHANG.BackColor = System.Drawing.Color.Transparent;
            this.txtTENHANG.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTENHANG.Location = new System.Drawing.Point(200, 13);
            this.txtTENHANG.MàuNền = true;
            this.txtTENHANG.Name = "txtTENHANG";
            this.txtTENHANG.Size = new System.Drawing.Size(450, 31);
            this.txtTENHANG.TabIndex = 55;
            this.txtTENHANG.Text = "Tên hàng....";
            this.txtTENHANG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.txtTENHANG);
            this.nGroupBox1.Controls.Add(this.txtSTT);
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(4, 53);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(712, 50);
            this.nGroupBox1.TabIndex = 88;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Thông tin hàng";
            // 
            // prgPrssDG
            // 
            this.prgPrssDG.Location = new System.Drawing.Point(205, 49);
            this.prgPrssDG.Maximum = 100;
            this.prgPrssDG.Minimum = 0;
            this.prgPrssDG.Name = "prgPrssDG";
            this.prgPrssDG.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrssDG.Size = new System.Drawing.Size(250, 10);
            this.prgPrssDG.TabIndex = 90;
            this.prgPrssDG.Value = 0;
            this.prgPrssDG.Visible = false;
            // 
            // PictSTNV
            // 
            this.PictSTNV.BackColor = System.Drawing.Color.Gray;
            this.PictSTNV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictSTNV.Image = global::VELBEVIK.Properties.Resources.SoTayNghiepVu;
            this.PictSTNV.Location = new System.Drawing.Point(-1, 8);
            this.PictSTNV.Name = "PictSTNV";
            this.PictSTNV.Size = new System.Drawing.Size(123, 27);
            this.PictSTNV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictSTNV.TabIndex = 91;
            this.PictSTNV.TabStop = false;
            this.PictSTNV.Click += new System.EventHandler(this.PictSTNV_Click);
            // 
            // frmKDTKTGChiTiet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(657, 542);
            this.Controls.Add(this.PictSTNV);
            this.Controls.Add(this.prgPrssDG);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nLabel3);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MàuChữ = true;
            this.Name = "frmKDTKTGChiTiet";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDTKTGChiTiet_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nLabel3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.prgPrssDG, 0);
            this.Controls.SetChildIndex(this.PictSTNV, 0);
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Snapshot of txt23 taken after each load or item switch; btnGHI_Click compares against it
        /// to detect that the computed total changed since then.
        /// </summary>
        private string xLastDGKB = "0";
        /// <summary>
        /// The record last loaded; its TK_ID and HANG_ID key the save, and its STT restores txtSTT
        /// when a typed number is rejected.
        /// </summary>
        clsObject.objHANGTKTG ouChiTietHang = new clsObject.objHANGTKTG();
        /// <summary>
        /// Owner form; btnGHI_Click sets its isNeedToReload flag when the user accepts the price
        /// update, so it must be assigned before saving.
        /// </summary>
        public frmKDTKNK objTKNK;
        /// <summary>
        /// Both are concatenated unquoted into SQL text, so they must hold plain numbers.
        /// </summary>
        public string xTKID, xSTT;
        /// <summary>
        /// Multiplier from the foreign-currency total to VND in SumToTal; left at 0 it makes txt24
        /// and the saved VND value 0.
        /// </summary>
        public decimal xTyGiaVND;
        /// <summary>
        /// When true, the Ghi button is disabled on load, leaving the form view-only.
        /// </summary>
        public bool xLock;
        /// <summary>
        /// Owner form whose LoadHangTKTG is called after every save.
        /// </summary>
        public frmKDTKTG objTKTG;
        /// <summary>
        /// Unformatted results of the last SumToTal pass; these, not the formatted txt23/txt24
        /// text, are saved as TRIGIA_NGTE and TRIGIA_VND.
        /// </summary>
        decimal xPubTRIGIANTE, xPubTRIGIAVNE;

        public frmKDTKTGChiTiet()
        {
            InitializeComponent();
        }

        #region event
        private void frmKDTKTGChiTiet_Load(object sender, EventArgs e)
        {
            // Filling the boxes raises their TextChanged events, so SumToTal has already refreshed
            // txt23 before it is snapshotted below.
            LoadChiTietHang();
            btnGHI.Enabled = !xLock;
            xLastDGKB = txt23.Text;
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // A set StopError consumes this click once and clears the flag, so nothing is saved on
            // that click.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            // The total differs from the snapshot, so the user is asked whether the import
            // declaration's declared unit price should follow.
            if (xLastDGKB != txt23.Text)
            {
                DialogResult ItmDlgRslt = MessageBoxHelper.Show("Đơn giá khai báo có sự thay đổi, bạn có muốn sửa lại đơn giá này trên Tờ khai nhập khẩu không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (ItmDlgRslt == DialogResult.Yes)
                {
                    objTKNK.isNeedToReload = true;
                    // Strips transport (txt16) and insurance (txt17) from the total: 1,040 − 50 −
                    // 20 = 970. Parsing and the earlier "#,##0.00000000" formatting both use the
                    // current culture, so the grouped text converts back.
                    decimal xDGiaTheoHHoa = Convert.ToDecimal(txt23.Text) - Convert.ToDecimal(txt16.Text) - Convert.ToDecimal(txt17.Text);
                    // Writes the price and recomputes TRIGIA_KB as LUONG times it for the line
                    // with this TK_ID and STT; the decimal is embedded through its current-culture
                    // string form.
                    clsDalOLE.AffectData("UPDATE DHANGMDDK SET DGIA_KB='" + xDGiaTheoHHoa + "', TRIGIA_KB=LUONG*" + xDGiaTheoHHoa + @" WHERE TK_ID=" + xTKID + @" AND STT=" + xSTT);
                }
                // Refreshed whether the answer was Yes or No, so the same change is not asked
                // about again on the next save.
                xLastDGKB = txt23.Text;
            }
            // A fresh object carries the keys from the loaded record plus the current box text;
            // the loaded record itself is not modified.
            clsObject.objHANGTKTG ouHangTKTG = new clsObject.objHANGTKTG();
            ouHangTKTG.TK_ID = ouChiTietHang.TK_ID;
            ouHangTKTG.HANG_ID = ouChiTietHang.HANG_ID;
            ouHangTKTG.GIA_HOADON = txt7.Text;
            ouHangTKTG.TT_GIANTIEP = txt8.Text;
            ouHangTKTG.TRA_TRUOC = txt9.Text;
            ouHangTKTG.PHI_HOAHONG = txt10.Text;
            ouHangTKTG.PHI_BAOBI = txt11.Text;
            ouHangTKTG.PHI_DONGGOI = txt12.Text;
            ouHangTKTG.TRGIUP = txt13.Text;
            ouHangTKTG.TRGIUP_NGUYENLIEU = txt13a.Text;
            ouHangTKTG.TRGIUP_NHIENLIEU = txt13b.Text;
            ouHangTKTG.TRGIUP_CONGCU = txt13c.Text;
            ouHangTKTG.TRGIUP_THIETKE = txt13d.Text;
            ouHangTKTG.BAN_QUYEN = txt14.Text;
            ouHangTKTG.THU_DUOC = txt15.Text;
            ouHangTKTG.PHI_VC = txt16.Text;
            ouHangTKTG.PHI_BH = txt17.Text;
            ouHangTKTG.PHI_BH_NDIA = txt18.Text;
            ouHangTKTG.PHI_PSINH = txt19.Text;
            ouHangTKTG.TIEN_LAI = txt20.Text;
            ouHangTKTG.THUE_LPHI = txt21.Text;
            ouHangTKTG.GIAM_GIA = txt22.Text;
            ouHangTKTG.TRIGIA_NGTE = xPubTRIGIANTE.ToString();
            ouHangTKTG.TRIGIA_VND = xPubTRIGIAVNE.ToString();
            // Every value column is written as a quoted string literal passed through SqlText,
            // which doubles embedded single quotes.
            string xSQLUpdate = "UPDATE DHANGTKTG_PP1 SET ";
            xSQLUpdate += "GIA_HOADON='" + SqlText(ouHangTKTG.GIA_HOADON) + "',";
            xSQLUpdate += "TT_GIANTIEP='" + SqlText(ouHangTKTG.TT_GIANTIEP) + "',";
            xSQLUpdate += "TRA_TRUOC='" + SqlText(ouHangTKTG.TRA_TRUOC) + "',";
            xSQLUpdate += "PHI_HOAHONG='" + SqlText(ouHangTKTG.PHI_HOAHONG) + "',";
            xSQLUpdate += "PHI_BAOBI='" + SqlText(ouHangTKTG.PHI_BAOBI) + "',";
            xSQLUpdate += "PHI_DONGGOI='" + SqlText(ouHangTKTG.PHI_DONGGOI) + "',";
            xSQLUpdate += "TRGIUP='" + SqlText(ouHangTKTG.TRGIUP) + "',";
            xSQLUpdate += "TRGIUP_NGUYENLIEU='" + SqlText(ouHangTKTG.TRGIUP_NGUYENLIEU) + "',";
            xSQLUpdate += "TRGIUP_NHIENLIEU='" + SqlText(ouHangTKTG.TRGIUP_NHIENLIEU) + "',";
            xSQLUpdate += "TRGIUP_CONGCU='" + SqlText(ouHangTKTG.TRGIUP_CONGCU) + "',";
            xSQLUpdate += "TRGIUP_THIETKE='" + SqlText(ouHangTKTG.TRGIUP_THIETKE) + "',";
            xSQLUpdate += "BAN_QUYEN='" + SqlText(ouHangTKTG.BAN_QUYEN) + "',";
            xSQLUpdate += "THU_DUOC='" + SqlText(ouHangTKTG.THU_DUOC) + "',";
            xSQLUpdate += "PHI_VC='" + SqlText(ouHangTKTG.PHI_VC) + "',";
            xSQLUpdate += "PHI_BH='" + SqlText(ouHangTKTG.PHI_BH) + "',";
            xSQLUpdate += "PHI_BH_NDIA='" + SqlText(ouHangTKTG.PHI_BH_NDIA) + "',";
            xSQLUpdate += "PHI_PSINH='" + SqlText(ouHangTKTG.PHI_PSINH) + "',";
            xSQLUpdate += "TIEN_LAI='" + SqlText(ouHangTKTG.TIEN_LAI) + "',";
            xSQLUpdate += "THUE_LPHI='" + SqlText(ouHangTKTG.THUE_LPHI) + "',";
            xSQLUpdate += "GIAM_GIA='" + SqlText(ouHangTKTG.GIAM_GIA) + "',";
            xSQLUpdate += "TRIGIA_NGTE='" + SqlText(ouHangTKTG.TRIGIA_NGTE) + "',";
            xSQLUpdate += "TRIGIA_VND='" + SqlText(ouHangTKTG.TRIGIA_VND) + "'";
            // The keys come from the loaded record, so the row saved is the one last loaded, even
            // if txtSTT was edited without pressing Enter.
            xSQLUpdate += @" WHERE TK_ID=" + ouHangTKTG.TK_ID + @" AND HANG_ID=" + ouHangTKTG.HANG_ID;
            clsDalOLE.AffectData(xSQLUpdate);
            // Refreshes the owner's list so it shows the values just written.
            objTKTG.LoadHangTKTG();
            clsAll.ShowFlashMess("Ghi thành công!");
        }

        private void btnXOA_Click(object sender, EventArgs e)
        {

        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // If the form was opened with ShowDialog, setting DialogResult closes it; the value is
            // returned to the caller.
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// All nineteen amount handlers funnel into SumToTal; txt13, txt23 and txt24 have none,
        /// since SumToTal writes them.
        /// </summary>
        private void txt7_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt8_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt9_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt10_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt11_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt12_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt13a_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt13b_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt13c_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt13d_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt14_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt15_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt16_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt17_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt18_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt19_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt20_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt21_TextChanged(object sender, EventArgs e) { SumToTal(); }
        private void txt22_TextChanged(object sender, EventArgs e) { SumToTal(); }
        /// <summary>
        /// Enter switches the form to another item number of the same declaration, after checking
        /// that the number exists in V1_DHANGTKTG_PP1.
        /// </summary>
        private void txtSTT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                clsPrivate.ProgressMe(prgPrssDG, 100);
                long xSTTSo;
                // Non-numeric text is looked up as 0, which the existence check then rejects
                // unless an item 0 exists.
                if (!long.TryParse(txtSTT.Text, out xSTTSo)) xSTTSo = 0;
                if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM V1_DHANGTKTG_PP1 WHERE TK_ID=" + xTKID + @" AND STT=" + xSTTSo))
                {
                    MessageBoxHelper.Show("Không có số thứ tự này trên tờ khai trị giá. Có thể bạn chưa chọn mặt hàng này từ tờ khai nhập khẩu!", eAlertType.CanhBao);
                    // On a miss the previous item's number is put back and nothing else is
                    // reloaded.
                    txtSTT.Text = ouChiTietHang.STT;
                    txtSTT.SelectAll();
                    return;
                }
                // The raw text, not the parsed number, becomes xSTT for the next lookup.
                xSTT = txtSTT.Text;
                txtSTT.SelectAll();
                LoadChiTietHang();
                // Re-snapshots the total so a switch alone does not trigger the price question.
                xLastDGKB = txt23.Text;
            }
        }

        /// <summary>
        /// Derives the discount (txt22) as txtSOBICHIA ÷ txtSOCHIA, e.g. 150 / 3 gives
        /// "50.00000000". A zero divisor or non-numeric text throws and is swallowed, leaving txt22
        /// unchanged.
        /// </summary>
        private void txtSOBICHIA_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal xDonGia = Convert.ToDecimal(txtSOBICHIA.Text) / Convert.ToDecimal(txtSOCHIA.Text);
                txt22.Text = xDonGia.ToString("#,##0.00000000");
                // Setting txt22 already raises its own TextChanged, which runs SumToTal; this call
                // runs it once more with the same values.
                SumToTal();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same division as above, triggered when the divisor changes.
        /// </summary>
        private void txtSOCHIA_TextChanged(object sender, EventArgs e)
        {
            try
            {
                decimal xDonGia = Convert.ToDecimal(txtSOBICHIA.Text) / Convert.ToDecimal(txtSOCHIA.Text);
                txt22.Text = xDonGia.ToString("#,##0.00000000");
                SumToTal();
            }
            catch
            {
            }
        }
        #endregion

        #region function
        private static string SqlText(string xValue)
        {
            // Null becomes an empty string; otherwise each ' is doubled so the value stays inside
            // a quoted SQL literal.
            return xValue == null ? "" : xValue.Replace("'", "''");
        }

        private void PictSTNV_Click(object sender, EventArgs e)
        {         
            clsPrivate.SoTayNghiepVu("STNV_TKTG_HANG.txt");
        }

        /// <summary>
        /// Recomputes the taxable value from every amount box. The total adds items 7–17, with 13
        /// rebuilt from 13a–13d, and subtracts items 18–22. Example: 7 = 1,000, 16 = 50, 17 = 20,
        /// 22 = 30 gives 1,040; at a rate of 23,000 that is 23,920,000 VND.
        /// </summary>
        private void SumToTal()
        {
            decimal xTRIGIAG, xTT_GTIEP, xTRATRUOC, xP_HOAHONG, xPBAOBI, xPDONGGOI,
                xT_GIUP, xTGIUP_NGUYENLIEU, xTGIUP_NHIENLIEU, xTGIUP_CONGCU,
                xTGIUP_TKE, xB_QUYEN, xT_DUOC, xPVC, xPBH, xPBH_NDIA, xP_PSINH,
                xT_LAI, xT_LPHI, xG_GIA;
            decimal xTONGTG;

            // Empty or non-numeric text makes Convert.ToDecimal throw; the box is reset to "0",
            // which raises its TextChanged and re-enters SumToTal. The nested pass parses cleanly
            // and returns before this pass continues.
            try { xTGIUP_NGUYENLIEU = Convert.ToDecimal(txt13a.Text); }
            catch { xTGIUP_NGUYENLIEU = 0; txt13a.Text = "0"; }

            try { xTGIUP_NHIENLIEU = Convert.ToDecimal(txt13b.Text); }
            catch { xTGIUP_NHIENLIEU = 0; txt13b.Text = "0"; }

            try { xTGIUP_CONGCU = Convert.ToDecimal(txt13c.Text); }
            catch { xTGIUP_CONGCU = 0; txt13c.Text = "0"; }

            try { xTGIUP_TKE = Convert.ToDecimal(txt13d.Text); }
            catch { xTGIUP_TKE = 0; txt13d.Text = "0"; }

            try { xTRIGIAG = Convert.ToDecimal(txt7.Text); }
            catch { xTRIGIAG = 0; txt7.Text = "0"; }

            try { xTT_GTIEP = Convert.ToDecimal(txt8.Text); }
            catch { xTT_GTIEP = 0; txt8.Text = "0"; }

            try { xTRATRUOC = Convert.ToDecimal(txt9.Text); }
            catch { xTRATRUOC = 0; txt9.Text = "0"; }

            try { xP_HOAHONG = Convert.ToDecimal(txt10.Text); }
            catch { xP_HOAHONG = 0; txt10.Text = "0"; }

            try { xPBAOBI = Convert.ToDecimal(txt11.Text); }
            catch { xPBAOBI = 0; txt11.Text = "0"; }

            try { xPDONGGOI = Convert.ToDecimal(txt12.Text); }
            catch { xPDONGGOI = 0; txt12.Text = "0"; }

            // This parsed value is discarded, because txt13 is always rebuilt from its four
            // sub-items below.
            try { xT_GIUP = Convert.ToDecimal(txt13.Text); }
            catch { xT_GIUP = 0; txt13.Text = "0"; }

            try { xB_QUYEN = Convert.ToDecimal(txt14.Text); }
            catch { xB_QUYEN = 0; txt14.Text = "0"; }

            try { xT_DUOC = Convert.ToDecimal(txt15.Text); }
            catch { xT_DUOC = 0; txt15.Text = "0"; }

            try { xPVC = Convert.ToDecimal(txt16.Text); }
            catch { xPVC = 0; txt16.Text = "0"; }

            try { xPBH = Convert.ToDecimal(txt17.Text); }
            catch { xPBH = 0; txt17.Text = "0"; }

            try { xPBH_NDIA = Convert.ToDecimal(txt18.Text); }
            catch { xPBH_NDIA = 0; txt18.Text = "0"; }

            try { xP_PSINH = Convert.ToDecimal(txt19.Text); }
            catch { xP_PSINH = 0; txt19.Text = "0"; }

            try { xT_LAI = Convert.ToDecimal(txt20.Text); }
            catch { xT_LAI = 0; txt20.Text = "0"; }

            try { xT_LPHI = Convert.ToDecimal(txt21.Text); }
            catch { xT_LPHI = 0; txt21.Text = "0"; }

            try { xG_GIA = Convert.ToDecimal(txt22.Text); }
            catch { xG_GIA = 0; txt22.Text = "0"; }

            // A zero sum shows as "0" in txt13, while the total below uses the sum itself.
            xT_GIUP = xTGIUP_NGUYENLIEU + xTGIUP_NHIENLIEU + xTGIUP_CONGCU + xTGIUP_TKE;
            if (xT_GIUP > 0)
            {
                txt13.Text = xT_GIUP.ToString();
            }
            else
            {
                txt13.Text = "0";
            }

            xTONGTG = xTRIGIAG + xTT_GTIEP + xTRATRUOC + xP_HOAHONG + xPBAOBI +
                xPDONGGOI + xT_GIUP + xB_QUYEN + xT_DUOC + xPVC + xPBH - xPBH_NDIA -
                xP_PSINH - xT_LAI - xT_LPHI - xG_GIA;
            // Both results are kept unrounded for saving; only the displayed text is formatted to
            // eight decimals.
            decimal xTRIGIAVND = xTONGTG * xTyGiaVND;
            xPubTRIGIANTE = xTONGTG;
            xPubTRIGIAVNE = xTRIGIAVND;
            txt23.Text = xTONGTG.ToString("#,##0.00000000");
            txt24.Text = xTRIGIAVND.ToString("#,##0.00000000");
        }

        /// <summary>
        /// Fetches the item by xTKID and xSTT and copies its fields into the boxes. Each changed
        /// box raises SumToTal, so intermediate passes mix the new and previous item's values. The
        /// last pass sees the full new set, because any later box whose text did not change already
        /// held the new value.
        /// </summary>
        private void LoadChiTietHang()
        {
            ouChiTietHang = clsObject.GETobjHANGTKTG(xTKID, xSTT);
            txtSTT.Text = ouChiTietHang.STT;
            txtTENHANG.Text = ouChiTietHang.TEN_HANG;
            txt7.Text = ouChiTietHang.GIA_HOADON;
            txt8.Text = ouChiTietHang.TT_GIANTIEP;
            txt9.Text = ouChiTietHang.TRA_TRUOC;
            txt10.Text = ouChiTietHang.PHI_HOAHONG;
            txt11.Text = ouChiTietHang.PHI_BAOBI;
            txt12.Text = ouChiTietHang.PHI_DONGGOI;
            // txt13 has no TextChanged handler; the next SumToTal pass overwrites this value with
            // the sum of 13a–13d.
            txt13.Text = ouChiTietHang.TRGIUP;
            txt13a.Text = ouChiTietHang.TRGIUP_NGUYENLIEU;
            txt13b.Text = ouChiTietHang.TRGIUP_NHIENLIEU;
            txt13c.Text = ouChiTietHang.TRGIUP_CONGCU;
            txt13d.Text = ouChiTietHang.TRGIUP_THIETKE;
            txt14.Text = ouChiTietHang.BAN_QUYEN;
            txt15.Text = ouChiTietHang.THU_DUOC;
            txt16.Text = ouChiTietHang.PHI_VC;
            txt17.Text = ouChiTietHang.PHI_BH;
            txt18.Text = ouChiTietHang.PHI_BH_NDIA;
            txt19.Text = ouChiTietHang.PHI_PSINH;
            txt20.Text = ouChiTietHang.TIEN_LAI;
            txt21.Text = ouChiTietHang.THUE_LPHI;
            txt22.Text = ouChiTietHang.GIAM_GIA;
        }
        #endregion
    }
}
