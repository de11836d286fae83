/*
 * Shows a fixed-size, right-to-left main window whose scrollable panel holds one button per web
 * service call, plus username and password boxes. Each click handler builds a modal dialog, passes
 * it the current text of both boxes, shows it, and disposes it once it closes. Credentials are
 * read at click time and not stored. The form keeps no other state. The constructor must call
 * InitializeComponent first, because that method creates the controls and wires their Click
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Call
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : Form
	{
		/// <summary>
		/// Each button is created, placed in panel1 and wired to a _Click handler in
		/// InitializeComponent. Field and handler names do not always match: btnGetCampaignNumbers
		/// is wired to btnGetCampaignNumbersByCampaignId_Click.
		/// </summary>
		private Button btnGetTotalCostByDate;
		private Button btnGetCredit;
		private Button btnGetMessages;
		private Button btnGetQuickSend;
		private Button btnQuickSend;
		private Button btnGetCampaignNumberById;
		private Button btnGetCampaignNumbers;
		private Button btnGetCampaignById;
		private Button btnGetCampaignsByDate;
		private Button btnDeleteMessage;
		private Button btnUploadMessage;
		private Button btnGetAccountInfo;
		private Button btnGetPrices;
		private Button btnGetExpirationDate;
		/// <summary>
		/// Docks to fill the client area with AutoScroll on, so a scroll bar appears if the buttons
		/// outgrow the window.
		/// </summary>
		private Panel panel1;
		private Button btnStopCampaign;
		private Button btnCreateCampaign;
		private Label label2;
		private Label label1;
		/// <summary>
		/// Read anew on every click and passed to the dialog as is, including when empty.
		/// </summary>
		private TextBox txtUsername;
		/// <summary>
		/// PasswordChar only masks the text on screen; Text still holds the plain value handed to
		/// each dialog.
		/// </summary>
		private TextBox txtPassword;
		private Button btnGetCampaignNumberByIds;
		private Button btnGetCampaignNumbersDataByIds;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			// All control fields stay null until this call creates them, so nothing may touch them
			// before it.
			InitializeComponent();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// Environment.Exit ends the whole process at once with exit code 0, not just this
			// form.
			Environment.Exit(0);
		}

		private void btnUploadMessage_Click(object sender, EventArgs e)
		{
			// A form shown with ShowDialog is hidden rather than disposed when it closes. The
			// using block disposes each dialog after ShowDialog returns, so repeated clicks do not
			// pile up undisposed forms.
			using (Form dialog = new frmUploadMessage(txtUsername.Text,txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnDeleteMessage_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmDeleteMessage(txtUsername.Text,txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetMessages_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetMessages(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCampaignsByDate_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCampaignsByDate(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCampaignById_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCampaignById(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCampaignNumbersByCampaignId_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCampaignNumbersByCampaignId(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCampaignNumberById_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCampaignNumberById(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnQuickSend_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmQuickSend(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetQuickSend_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetQuickSend(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetTotalCostByDate_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetTotalCostByDate(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetAccountInfo_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetAccountInfo(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetExpirationDate_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetExpirationDate(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCredit_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCredit(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetPrices_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetPrices(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnCreateCampaign_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmCreateCampaign(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnStopCampaign_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmStopCampaign(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCampaignNumberByIds_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCampaignNumberByIds(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		private void btnGetCampaignNumbersDataByIds_Click(object sender, EventArgs e)
		{
			using (Form dialog = new frmGetCampaignNumbersDataByIds(txtUsername.Text, txtPassword.Text))
				dialog.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			// components stays null unless a component needing disposal has been added; the check
			// guards against that null.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// Runs the base class disposal for the form and the controls it owns.
			base.Dispose(disposing);
		}
		/// <summary>
		/// Suspends layout, sets each control's position, size, text and Click handler, and adds
		/// them to panel1 and panel1 to the form. It then resumes layout so it is computed in one
		/// pass rather than after each property change.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnGetAccountInfo = new System.Windows.Forms.Button();
			this.btnGetPrices = new System.Windows.Forms.Button();
			this.btnGetExpirationDate = new System.Windows.Forms.Button();
			this.btnGetTotalCostByDate = new System.Windows.Forms.Button();
			this.btnGetCredit = new System.Windows.Forms.Button();
			this.btnGetMessages = new System.Windows.Forms.Button();
			this.btnGetQuickSend = new System.Windows.Forms.Button();
			this.btnQuickSend = new System.Windows.Forms.Button();
			this.btnGetCampaignNumberById = new System.Windows.Forms.Button();
			this.btnGetCampaignNumbers = new System.Windows.Forms.Button();
			this.btnGetCampaignById = new System.Windows.Forms.Button();
			this.btnGetCampaignsByDate = new System.Windows.Forms.Button();
			this.btnDeleteMessage = new System.Windows.Forms.Button();
			this.btnUploadMessage = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnGetCampaignNumbersDataByIds = new System.Windows.Forms.Button();
			this.btnGetCampaignNumberByIds = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtUsername = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnStopCampaign = new System.Windows.Forms.Button();
			this.btnCreateCampaign = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnGetAccountInfo
			// 
			this.btnGetAccountInfo.Location = new System.Drawing.Point(11, 404);
			this.btnGetAccountInfo.Name = "btnGetAccountInfo";
			this.btnGetAccountInfo.Size = new System.Drawing.Size(381, 23);
			this.btnGetAccountInfo.TabIndex = 16;
			this.btnGetAccountInfo.Text = "GetAccountInfo | دریافت اطلاعات پروفایل";
			this.btnGetAccountInfo.UseVisualStyleBackColor = true;
			this.btnGetAccountInfo.Click += new System.EventHandler(this.btnGetAccountInfo_Click);
			// 
			// btnGetPrices
			// 
			this.btnGetPrices.Location = new System.Drawing.Point(11, 491);
			this.btnGetPrices.Name = "btnGetPrices";
			this.btnGetPrices.Size = new System.Drawing.Size(381, 23);
			this.btnGetPrices.TabIndex = 15;
			this.btnGetPrices.Text = "GetPrices | دریافت تعرفه ها";
			this.btnGetPrices.UseVisualStyleBackColor = true;
			this.btnGetPrices.Click += new System.EventHandler(this.btnGetPrices_Click);
			// 
			// btnGetExpirationDate
			// 
			this.btnGetExpirationDate.Location = new System.Drawing.Point(11, 433);
			this.btnGetExpirationDate.Name = "btnGetExpirationDate";
			this.btnGetExpirationDate.Size = new System.Drawing.Size(381, 23);
			this.btnGetExpirationDate.TabIndex = 14;
			this.btnGetExpirationDate.Text = "GetExpirationDate | دریافت تاریخ انقضا";
			this.btnGetExpirationDate.UseVisualStyleBackColor = true;
			this.btnGetExpirationDate.Click += new System.EventHandler(this.btnGetExpirationDate_Click);
			// 
			// btnGetTotalCostByDate
			// 
			this.btnGetTotalCostByDate.Location = new System.Drawing.Point(11, 375);
			this.btnGetTotalCostByDate.Name = "btnGetTotalCostByDate";
			this.btnGetTotalCostByDate.Size = new System.Drawing.Size(381, 23);
			this.btnGetTotalCostByDate.TabIndex = 13;
			this.btnGetTotalCostByDate.Text = "GetTotalCostByDate | دریافت هزینه کل ارسال ها بر اساس تاریخ";
			this.btnGetTotalCostByDate.UseVisualStyleBackColor = true;
			this.btnGetTotalCostByDate.Click += new System.EventHandler(this.btnGetTotalCostByDate_Click);
			// 
			// btnGetCredit
			// 
			this.btnGetCredit.Location = new System.Drawing.Point(11, 462);
			this.btnGetCredit.Name = "btnGetCredit";
			this.btnGetCredit.Size = new System.Drawing.Size(381, 23);
			this.btnGetCredit.TabIndex = 12;
			this.btnGetCredit.Text = "GetCredit | دریافت مانده اعتبار";
			this.btnGetCredit.UseVisualStyleBackColor = true;
			this.btnGetCredit.Click += new System.EventHandler(this.btnGetCredit_Click);
			// 
			// btnGetMessages
			// 
			this.btnGetMessages.Location = new System.Drawing.Point(11, 114);
			this.btnGetMessages.Name = "btnGetMessages";
			this.btnGetMessages.Size = new System.Drawing.Size(381, 23);
			this.btnGetMessages.TabIndex = 11;
			this.btnGetMessages.Text = "GetMessages | در یافت پیام های صوتی";
			this.btnGetMessages.UseVisualStyleBackColor = true;
			this.btnGetMessages.Click += new System.EventHandler(this.btnGetMessages_Click);
			// 
			// btnGetQuickSend
			// 
			this.btnGetQuickSend.Location = new System.Drawing.Point(11, 346);
			this.btnGetQuickSend.Name = "btnGetQuickSend";
			this.btnGetQuickSend.Size = new System.Drawing.Size(381, 23);
			this.btnGetQuickSend.TabIndex = 10;
			this.btnGetQuickSend.Text = "GetQuickSend | دریافت اطلاعات ارسال سریع";
			this.btnGetQuickSend.UseVisualStyleBackColor = true;
			this.btnGetQuickSend.Click += new System.EventHandler(this.btnGetQuickSend_Click);
			// 
			// btnQuickSend
			// 
			this.btnQuickSend.Location = new System.Drawing.Point(11, 317);
			this.btnQuickSend.Name = "btnQuickSend";
			this.btnQuickSend.Size = new System.Drawing.Size(381, 23);
			this.btnQuickSend.TabIndex = 9;
			this.btnQuickSend.Text = "QuickSend | ارسال سریع";
			this.btnQuickSend.UseVisualStyleBackColor = true;
			this.btnQuickSend.Click += new System.EventHandler(this.btnQuickSend_Click);
			// 
			// btnGetCampaignNumberById
			// 
			this.btnGetCampaignNumberById.Location = new System.Drawing.Point(11, 230);
			this.btnGetCampaignNumberById.Name = "btnGetCampaignNumberById";
			this.btnGetCampaignNumberById.Size = new System.Drawing.Size(381, 23);
			this.btnGetCampaignNumberById.TabIndex = 8;
			this.btnGetCampaignNumberById.Text = "GetCampaignNumberStatusById | دریافت وضعیت شماره بر اساس کد";
			this.btnGetCampaignNumberById.UseVisualStyleBackColor = true;
			this.btnGetCampaignNumberById.Click += new System.EventHandler(this.btnGetCampaignNumberById_Click);
			// 
			// btnGetCampaignNumbers
			// 
			this.btnGetCampaignNumbers.Location = new System.Drawing.Point(11, 201);
			this.btnGetCampaignNumbers.Name = "btnGetCampaignNumbers";
			this.btnGetCampaignNumbers.Size = new System.Drawing.Size(381, 23);
			this.btnGetCampaignNumbers.TabIndex = 7;
			this.btnGetCampaignNumbers.Text = "GetCampaignNumbersByCampaignId | دریافت اطلاعات شماره های لیست ";
			this.btnGetCampaignNumbers.UseVisualStyleBackColor = true;
			this.btnGetCampaignNumbers.Click += new System.EventHandler(this.btnGetCampaignNumbersByCampaignId_Click);
			// 
			// btnGetCampaignById
			// 
			this.btnGetCampaignById.Location = new System.Drawing.Point(11, 172);
			this.btnGetCampaignById.Name = "btnGetCampaignById";
			this.btnGetCampaignById.Size = new System.Drawing.Size(381, 23);
			this.btnGetCampaignById.TabIndex = 6;
			this.btnGetCampaignById.Text = "GetCampaignById | دریافت لیست ارسال بر اساس کد";
			this.btnGetCampaignById.UseVisualStyleBackColor = true;
			this.btnGetCampaignById.Click += new System.EventHandler(this.btnGetCampaignById_Click);
			// 
			// btnGetCampaignsByDate
			// 
			this.btnGetCampaignsByDate.Location = new System.Drawing.Point(11, 143);
			this.btnGetCampaignsByDate.Name = "btnGetCampaignsByDate";
			this.btnGetCampaignsByDate.Size = new System.Drawing.Size(381, 23);
			this.btnGetCampaignsByDate.TabIndex = 5;
			this.btnGetCampaignsByDate.Text = "GetCampaignsByDate | دریافت لیست های ارسال بر اساس تاریخ";
			this.btnGetCampaignsByDate.UseVisualStyleBackColor = true;
			this.btnGetCampaignsByDate.Click += new System.EventHandler(this.btnGetCampaignsByDate_Click);
			// 
			// btnDeleteMessage
			// 
			this.btnDeleteMessage.Location = new System.Drawing.Point(11, 85);
			this.btnDeleteMessage.Name = "btnDeleteMessage";
			this.btnDeleteMessage.Size = new System.Drawing.Size(381, 23);
			this.btnDeleteMessage.TabIndex = 1;
			this.btnDeleteMessage.Text = "DeleteMessage | حذف پیام";
			this.btnDeleteMessage.UseVisualStyleBackColor = true;
			this.btnDeleteMessage.Click += new System.EventHandler(this.btnDeleteMessage_Click);
			// 
			// btnUploadMessage
			// 
			this.btnUploadMessage.Location = new System.Drawing.Point(11, 56);
			this.btnUploadMessage.Name = "btnUploadMessage";
			this.btnUploadMessage.Size = new System.Drawing.Size(381, 23);
			this.btnUploadMessage.TabIndex = 0;
			this.btnUploadMessage.Text = "UploadMessage | آپلود پیام";
			this.btnUploadMessage.UseVisualStyleBackColor = true;
			this.btnUploadMessage.Click += new System.EventHandler(this.btnUploadMessage_Click);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.btnGetCampaignNumbersDataByIds);
			this.panel1.Controls.Add(this.btnGetCampaignNumberByIds);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.txtUsername);
			this.panel1.Controls.Add(this.txtPassword);
			this.panel1.Controls.Add(this.btnStopCampaign);
			this.panel1.Controls.Add(this.btnCreateCampaign);
			this.panel1.Controls.Add(this.btnUploadMessage);
			this.panel1.Controls.Add(this.btnDeleteMessage);
			this.panel1.Controls.Add(this.btnGetCampaignsByDate);
			this.panel1.Controls.Add(this.btnGetCampaignById);
			this.panel1.Controls.Add(this.btnGetCampaignNumbers);
			this.panel1.Controls.Add(this.btnGetCampaignNumberById);
			this.panel1.Controls.Add(this.btnQuickSend);
			this.panel1.Controls.Add(this.btnGetQuickSend);
			this.panel1.Controls.Add(this.btnGetMessages);
			this.panel1.Controls.Add(this.btnGetCredit);
			this.panel1.Controls.Add(this.btnGetTotalCostByDate);
			this.panel1.Controls.Add(this.btnGetExpirationDate);
			this.panel1.Controls.Add(this.btnGetPrices);
			this.panel1.Controls.Add(this.btnGetAccountInfo);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(406, 581);
			this.panel1.TabIndex = 2;
			// 
			// btnGetCampaignNumbersDataByIds
			// 
			this.btnGetCampaignNumbersDataByIds.Location = new System.Drawing.Point(11, 288);
			this.btnGetCampaignNumbersDataByIds.Name = "btnGetCampaignNumbersDataByIds";
			this.btnGetCampaignNumbersDataByIds.Size = new System.Drawing.Size(381, 23);
			this.btnGetCampaignNumbersDataByIds.TabIndex = 25;
			this.btnGetCampaignNumbersDataByIds.Text = "GetCampaignNumbersDataByIds | دریافت اطلاعات شماره ها بر اساس آرایه کد";
			this.btnGetCampaignNumbersDataByIds.UseVisualStyleBackColor = true;
			this.btnGetCampaignNumbersDataByIds.Click += new System.EventHandler(this.btnGetCampaignNumbersDataByIds_Click);
			// 
			// btnGetCampaignNumberByIds
			// 
			this.btnGetCampaignNumberByIds.Location = new System.Drawing.Point(11, 259);
			this.btnGetCampaignNumberByIds.Name = "btnGetCampaignNumberByIds";
			this.btnGetCampaignNumberByIds.Size = new System.Drawing.Size(381, 23);
			this.btnGetCampaignNumberByIds.TabIndex = 24;
			this.btnGetCampaignNumberByIds.Text = "GetCampaignNumberStatusByIds | دریافت وضعیت شماره ها بر اساس آرایه کد";
			this.btnGetCampaignNumberByIds.UseVisualStyleBackColor = true;
			this.btnGetCampaignNumberByIds.Click += new System.EventHandler(this.btnGetCampaignNumberByIds_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(274, 11);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(58, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "نام کاربری";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(84, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "رمزعبور";
			// 
			// txtUsername
			// 
			this.txtUsername.Location = new System.Drawing.Point(206, 30);
			this.txtUsername.Name = "txtUsername";
			this.txtUsername.Size = new System.Drawing.Size(186, 20);
			this.txtUsername.TabIndex = 21;
			this.txtUsername.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(11, 30);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(186, 20);
			this.txtPassword.TabIndex = 20;
			this.txtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btnStopCampaign
			// 
			this.btnStopCampaign.Location = new System.Drawing.Point(11, 549);
			this.btnStopCampaign.Name = "btnStopCampaign";
			this.btnStopCampaign.Size = new System.Drawing.Size(381, 23);
			this.btnStopCampaign.TabIndex = 19;
			this.btnStopCampaign.Text = "StopCampaign | توقف لیست ارسال";
			this.btnStopCampaign.UseVisualStyleBackColor = true;
			this.btnStopCampaign.Click += new System.EventHandler(this.btnStopCampaign_Click);
			// 
			// btnCreateCampaign
			// 
			this.btnCreateCampaign.Location = new System.Drawing.Point(11, 520);
			this.btnCreateCampaign.Name = "btnCreateCampaign";
			this.btnCreateCampaign.Size = new System.Drawing.Size(381, 23);
			this.btnCreateCampaign.TabIndex = 18;
			this.btnCreateCampaign.Text = "CreateCampaign | ایجاد لیست ارسال";
			this.btnCreateCampaign.UseVisualStyleBackColor = true;
			this.btnCreateCampaign.Click += new System.EventHandler(this.btnCreateCampaign_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(406, 581);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "وبسرویس آوانک";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
