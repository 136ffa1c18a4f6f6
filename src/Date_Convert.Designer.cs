using System;
using System.Globalization;
using System.Windows.Forms;
namespace I_Code
{
    public partial class Date_Convert : UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public PersianCalendar shamsi = new PersianCalendar();
        public HijriCalendar ghamari = new HijriCalendar();
        public DateTime miladi = new DateTime();
        private int Section = 0;
        private string date = null;

        public Date_Convert()
        {
            InitializeComponent();
        }

        public void System_Time_Comvert()
        {
            DateTime dt = DateTime.Now;
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Birth of Christ(AD): " + dt.Year + " / " + dt.Month + " / " + dt.Day));
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Solar calendar(SH) : " + shamsi.GetYear(dt) + " / " + shamsi.GetMonth(dt) + " / " + shamsi.GetDayOfMonth(dt)));
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Hijri calendar(AH) : " + ghamari.GetYear(dt) + " / " + ghamari.GetMonth(dt) + " / " + ghamari.GetDayOfMonth(dt)));
        }
        public bool Date_Exist(string date)
        {
            return Date_Exist(date, shamsi) || Date_Exist(date, ghamari) || Date_Exist(date, new GregorianCalendar());
        }
        public bool Date_Exist(string date, Calendar calendar)
        {
            try
            {
                int[] ymd = Array.ConvertAll(date.Split('/'), int.Parse);
                calendar.ToDateTime(ymd[0], ymd[1], ymd[2], 0, 0, 0, 0);
                return ymd.Length == 3;
            }
            catch
            {
                return false;
            }
        }
        public void Time_Convert(string date , int date_type)
        {
            int[] ymd = Array.ConvertAll(date.Split('/'), int.Parse);
            Section = 20;
            if (!Date_Exist(date, date_type == 1 ? shamsi : date_type == 2 ? (Calendar)ghamari : new GregorianCalendar()))
            {
                Section = 0;
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("This date is invalid try again"));
            }
            else if (date_type == 1)
            {
                DateTime mil = shamsi.ToDateTime(ymd[0], ymd[1], ymd[2], 0, 0, 0, 0);
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Your (SH) date of entry :" + date));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Hijri calendar(AH) : " + ghamari.GetYear(mil) + "/" + ghamari.GetMonth(mil) + "/" + ghamari.GetDayOfMonth(mil)));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Birth of Christ calendar(AD) : " + mil.Year + "/" + mil.Month + "/" + mil.Day));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Press any key for back to menu..."));
            }
            else if (date_type == 2)
            {
                DateTime hi = ghamari.ToDateTime(ymd[0], ymd[1], ymd[2], 0, 0, 0, 0);
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Your (AH) date of entry :" + date));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Solar calendar(SH) : " + shamsi.GetYear(hi) + "/" + shamsi.GetMonth(hi) + "/" + shamsi.GetDayOfMonth(hi)));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Birth of Christ calendar(AD) : " + hi.Year + "/" + hi.Month + "/" + hi.Day));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Press any key for back to menu..."));
            }
            else if( date_type == 3)
            {
                DateTime dt = new DateTime(ymd[0], ymd[1], ymd[2]);
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Your (AD) date of entry :" + date));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Hijri calendar(AH) : " + ghamari.GetYear(dt)+"/"+ghamari.GetMonth(dt)+"/"+ghamari.GetDayOfMonth(dt)));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Solar calendar(SH) : "+shamsi.GetYear(dt)+"/"+shamsi.GetMonth(dt)+"/"+shamsi.GetDayOfMonth(dt)));
                flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Press any key for back to menu..."));
            }
        }
        private void Date_Convert_Load(object sender, EventArgs e)
        {
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Enter your time by this shape YEAR/MONTH/DAY      THEN PRESS ENTER"));
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("OR"));
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("For convert system time press 1"));
            bunifuMaterialTextbox1.GetFocus();
        }
        private void first_menu()
        {
            flowLayoutPanel1.Controls.Add(Component.add_space());
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Enter your time by this shape YEAR/MONTH/DAY      THEN PRESS ENTER"));
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("OR"));
            flowLayoutPanel1.Controls.Add(Component.add_message_in_left("For convert system time enter 1"));
        }
        private void bunifuImageButton3_Click(object sender, EventArgs e)
        {
            flowLayoutPanel1.Controls.Add(Component.add_message_in_right(bunifuMaterialTextbox1.Text));
            if (Section == 0)
            {
                if (bunifuMaterialTextbox1.Text == "1")
                    System_Time_Comvert();
                else if (Date_Exist(bunifuMaterialTextbox1.Text))
                {
                    date = bunifuMaterialTextbox1.Text;
                    Section = 1;
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Please specify the type of your input date"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("[1] For Solar calendar(SH)"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("[2] For Hijri calendar(AH)"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("[3] For birth of Christ calendar(AD)"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("For Back press Esc"));
                }
                else
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("This date is invalid try again"));
            }
            else if (Section == 1)
            {
                if (bunifuMaterialTextbox1.Text == "1")
                    Time_Convert(date, 1);
                else if (bunifuMaterialTextbox1.Text == "2")
                    Time_Convert(date, 2);
                else if (bunifuMaterialTextbox1.Text == "3")
                    Time_Convert(date, 3);
                else if (bunifuMaterialTextbox1.Text.ToLower() == "esc")
                {
                    first_menu();
                    Section = 0;
                }
                else
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Invalid input try again"));
            }
            bunifuMaterialTextbox1.Text = "";
        }

        private void bunifuImageButton2_Click(object sender, EventArgs e)
        {
            Helpform.t = "date_convertor";
            new Helpform().Show();
        }

        private void bunifuMaterialTextbox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (Section == 0 && e.KeyData == Keys.Return)
            {
                flowLayoutPanel1.Controls.Add(Component.add_message_in_right(bunifuMaterialTextbox1.Text));
                if (bunifuMaterialTextbox1.Text == "1")
                    System_Time_Comvert();
                else if (Date_Exist(bunifuMaterialTextbox1.Text))
                {
                    date = bunifuMaterialTextbox1.Text;
                    Section = 1;
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Please specify the type of your input date"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("[1] For Solar calendar(SH)"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("[2] For Hijri calendar(AH)"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("[3] For birth of Christ calendar(AD)"));
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("For Back press Esc"));
                }
                else
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("This date is invalid try again"));
                bunifuMaterialTextbox1.Text = "";
            }
            else if (Section == 1 && e.KeyData == Keys.Return)
            {
                flowLayoutPanel1.Controls.Add(Component.add_message_in_right(bunifuMaterialTextbox1.Text));
                if (bunifuMaterialTextbox1.Text == "1")
                    Time_Convert(date, 1);
                else if (bunifuMaterialTextbox1.Text == "2")
                    Time_Convert(date, 2);
                else if (bunifuMaterialTextbox1.Text == "3")
                    Time_Convert(date, 3);
                else if (bunifuMaterialTextbox1.Text.ToLower() == "esc")
                {
                    first_menu();
                    Section = 0;
                }
                else
                    flowLayoutPanel1.Controls.Add(Component.add_message_in_left("Invalid input try again"));
                bunifuMaterialTextbox1.Text = "";
            }
            else if(Section==20 || Section== 1 &&e.KeyData== Keys.Escape)
            {
                Section=0;
                first_menu();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Date_Convert));
            this.bunifuMaterialTextbox1 = new Bunifu.Framework.UI.BunifuMaterialTextbox();
            this.bunifuImageButton2 = new Bunifu.Framework.UI.BunifuImageButton();
            this.bunifuImageButton3 = new Bunifu.Framework.UI.BunifuImageButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton3)).BeginInit();
            this.SuspendLayout();
            // 
            // bunifuMaterialTextbox1
            // 
            this.bunifuMaterialTextbox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.bunifuMaterialTextbox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.bunifuMaterialTextbox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(60)))), ((int)(((byte)(250)))));
            this.bunifuMaterialTextbox1.characterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.bunifuMaterialTextbox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.bunifuMaterialTextbox1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.bunifuMaterialTextbox1.ForeColor = System.Drawing.Color.White;
            this.bunifuMaterialTextbox1.HintForeColor = System.Drawing.Color.White;
            this.bunifuMaterialTextbox1.HintText = " Write a Command";
            this.bunifuMaterialTextbox1.isPassword = false;
            this.bunifuMaterialTextbox1.LineFocusedColor = System.Drawing.Color.Silver;
            this.bunifuMaterialTextbox1.LineIdleColor = System.Drawing.Color.Silver;
            this.bunifuMaterialTextbox1.LineMouseHoverColor = System.Drawing.Color.Silver;
            this.bunifuMaterialTextbox1.LineThickness = 3;
            this.bunifuMaterialTextbox1.Location = new System.Drawing.Point(0, 474);
            this.bunifuMaterialTextbox1.Margin = new System.Windows.Forms.Padding(4);
            this.bunifuMaterialTextbox1.MaxLength = 32767;
            this.bunifuMaterialTextbox1.Name = "bunifuMaterialTextbox1";
            this.bunifuMaterialTextbox1.Size = new System.Drawing.Size(757, 46);
            this.bunifuMaterialTextbox1.TabIndex = 14;
            this.bunifuMaterialTextbox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.bunifuMaterialTextbox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bunifuMaterialTextbox1_KeyDown);
            // 
            // bunifuImageButton2
            // 
            this.bunifuImageButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(60)))), ((int)(((byte)(250)))));
            this.bunifuImageButton2.Image = ((System.Drawing.Image)(resources.GetObject("bunifuImageButton2.Image")));
            this.bunifuImageButton2.ImageActive = null;
            this.bunifuImageButton2.Location = new System.Drawing.Point(714, 474);
            this.bunifuImageButton2.Name = "bunifuImageButton2";
            this.bunifuImageButton2.Size = new System.Drawing.Size(40, 40);
            this.bunifuImageButton2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton2.TabIndex = 18;
            this.bunifuImageButton2.TabStop = false;
            this.bunifuImageButton2.Zoom = 10;
            this.bunifuImageButton2.Click += new System.EventHandler(this.bunifuImageButton2_Click);
            // 
            // bunifuImageButton3
            // 
            this.bunifuImageButton3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(60)))), ((int)(((byte)(250)))));
            this.bunifuImageButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bunifuImageButton3.Image = ((System.Drawing.Image)(resources.GetObject("bunifuImageButton3.Image")));
            this.bunifuImageButton3.ImageActive = null;
            this.bunifuImageButton3.Location = new System.Drawing.Point(662, 474);
            this.bunifuImageButton3.Name = "bunifuImageButton3";
            this.bunifuImageButton3.Size = new System.Drawing.Size(49, 40);
            this.bunifuImageButton3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bunifuImageButton3.TabIndex = 17;
            this.bunifuImageButton3.TabStop = false;
            this.bunifuImageButton3.Zoom = 0;
            this.bunifuImageButton3.Click += new System.EventHandler(this.bunifuImageButton3_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(760, 471);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // Date_Convert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.bunifuImageButton2);
            this.Controls.Add(this.bunifuImageButton3);
            this.Controls.Add(this.bunifuMaterialTextbox1);
            this.Name = "Date_Convert";
            this.Size = new System.Drawing.Size(757, 520);
            this.Load += new System.EventHandler(this.Date_Convert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bunifuImageButton3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Bunifu.Framework.UI.BunifuMaterialTextbox bunifuMaterialTextbox1;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton2;
        private Bunifu.Framework.UI.BunifuImageButton bunifuImageButton3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
