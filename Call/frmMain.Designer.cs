using System;
using System.Windows.Forms;

namespace Call
{
    public class frmMain : Form
    {
        #region "Declarations"
        Button btnGetTotalCostByDate;
        Button btnGetCredit;
        Button btnGetMessages;
        Button btnGetQuickSend;
        Button btnQuickSend;
        Button btnGetCampaignNumberById;
        Button btnGetCampaignNumbers;
        Button btnGetCampaignById;
        Button btnGetCampaignsByDate;
        Button btnDeleteMessage;
        Button btnUploadMessage;
        Button btnGetAccountInfo;
        Button btnGetPrices;
        Button btnGetExpirationDate;
        Panel panel1;
        Button btnStopCampaign;
        Button btnCreateCampaign;
        #endregion
        #region Constructor

        public frmMain()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        private void btnUploadMessage_Click(object sender, EventArgs e)
        {
            using (frmUploadMessage frmUploadMessage1 = new frmUploadMessage(txtUsername.Text, txtPassword.Text))
                frmUploadMessage1.ShowDialog();
        }

        private void btnDeleteMessage_Click(object sender, EventArgs e)
        {
            using (frmDeleteMessage frmDeleteMessage1 = new frmDeleteMessage(txtUsername.Text, txtPassword.Text))
                frmDeleteMessage1.ShowDialog();
        }

        private void btnGetMessages_Click(object sender, EventArgs e)
        {
            using (frmGetMessages frmGetMessages1 = new frmGetMessages(txtUsername.Text, txtPassword.Text))
                frmGetMessages1.ShowDialog();
        }

        private void btnGetCampaignsByDate_Click(object sender, EventArgs e)
        {
            using (frmGetCampaignsByDate frmGetCampaignsByDate1 = new frmGetCampaignsByDate(txtUsername.Text, txtPassword.Text))
                frmGetCampaignsByDate1.ShowDialog();
        }

        private void btnGetCampaignById_Click(object sender, EventArgs e)
        {
            using (frmGetCampaignById frmGetCampaignById1 = new frmGetCampaignById(txtUsername.Text, txtPassword.Text))
                frmGetCampaignById1.ShowDialog();
        }

        private void btnGetCampaignNumbersByCampaignId_Click(object sender, EventArgs e)
        {
            using (frmGetCampaignNumbersByCampaignId frmGetCampaignNumbersByCampaignId1 = new frmGetCampaignNumbersByCampaignId(txtUsername.Text, txtPassword.Text))
                frmGetCampaignNumbersByCampaignId1.ShowDialog();
        }

        private void btnGetCampaignNumberById_Click(object sender, EventArgs e)
        {
            using (frmGetCampaignNumberById frmGetCampaignNumberById1 = new frmGetCampaignNumberById(txtUsername.Text, txtPassword.Text))
                frmGetCampaignNumberById1.ShowDialog();
        }

        private void btnQuickSend_Click(object sender, EventArgs e)
        {
            using (frmQuickSend frmQuickSend1 = new frmQuickSend(txtUsername.Text, txtPassword.Text))
                frmQuickSend1.ShowDialog();
        }

        private void btnGetQuickSend_Click(object sender, EventArgs e)
        {
            using (frmGetQuickSend frmGetQuickSend1 = new frmGetQuickSend(txtUsername.Text, txtPassword.Text))
                frmGetQuickSend1.ShowDialog();
        }

        private void btnGetTotalCostByDate_Click(object sender, EventArgs e)
        {
            using (frmGetTotalCostByDate frmGetTotalCostByDate1 = new frmGetTotalCostByDate(txtUsername.Text, txtPassword.Text))
                frmGetTotalCostByDate1.ShowDialog();
        }

        private void btnGetAccountInfo_Click(object sender, EventArgs e)
        {
            using (frmGetAccountInfo frmGetAccountInfo1 = new frmGetAccountInfo(txtUsername.Text, txtPassword.Text))
                frmGetAccountInfo1.ShowDialog();
        }

        private void btnGetExpirationDate_Click(object sender, EventArgs e)
        {
            using (frmGetExpirationDate frmGetExpirationDate1 = new frmGetExpirationDate(txtUsername.Text, txtPassword.Text))
                frmGetExpirationDate1.ShowDialog();
        }

        private void btnGetCredit_Click(object sender, EventArgs e)
        {
            using (frmGetCredit frmGetCredit1 = new frmGetCredit(txtUsername.Text, txtPassword.Text))
                frmGetCredit1.ShowDialog();
        }

        private void btnGetPrices_Click(object sender, EventArgs e)
        {
            using (frmGetPrices frmGetPrices1 = new frmGetPrices(txtUsername.Text, txtPassword.Text))
                frmGetPrices1.ShowDialog();
        }

        private void btnCreateCampaign_Click(object sender, EventArgs e)
        {
            using (frmCreateCampaign frmCreateCampaign1 = new frmCreateCampaign(txtUsername.Text, txtPassword.Text))
                frmCreateCampaign1.ShowDialog();
        }

        private void btnStopCampaign_Click(object sender, EventArgs e)
        {
            using (frmStopCampaign frmStopCampaign1 = new frmStopCampaign(txtUsername.Text, txtPassword.Text))
                frmStopCampaign1.ShowDialog();
        }

        private void btnGetCampaignNumberByIds_Click(object sender, EventArgs e)
        {
            using (frmGetCampaignNumberByIds frmGetCampaignNumberByIds1 = new frmGetCampaignNumberByIds(txtUsername.Text, txtPassword.Text))
                frmGetCampaignNumberByIds1.ShowDialog();
        }

        private void btnGetCampaignNumbersDataByIds_Click(object sender, EventArgs e)
        {
            using (frmGetCampaignNumbersDataByIds frmGetCampaignNumbersDataByIds1 = new frmGetCampaignNumbersDataByIds(txtUsername.Text, txtPassword.Text))
                frmGetCampaignNumbersDataByIds1.ShowDialog();
        }

        private void btnStartCampaign_Click(object sender, EventArgs e)
        {
            using (frmStartCampaign frmStartCampaign1 = new frmStartCampaign(txtUsername.Text, txtPassword.Text))
                frmStartCampaign1.ShowDialog();
        }

        private void btnMergeAudioFiles_Click(object sender, EventArgs e)
        {
            using (frmMergeAudioFiles frmMergeAudioFiles1 = new frmMergeAudioFiles())
                frmMergeAudioFiles1.ShowDialog();
        }

        private void btnGenerateTTS_Click(object sender, EventArgs e)
        {
            using (frmGenerateTTS frmGenerateTTS1 = new frmGenerateTTS(txtUsername.Text, txtPassword.Text))
                frmGenerateTTS1.ShowDialog();
        }

        private void btnQuickSendWithTTS_Click(object sender, EventArgs e)
        {
            using (frmQuickSendWithTTS frmQuickSendWithTTS1 = new frmQuickSendWithTTS(txtUsername.Text, txtPassword.Text))
                frmQuickSendWithTTS1.ShowDialog();
        }

        private void btnSendOTP_Click(object sender, EventArgs e)
        {
            using (frmSendOTP frmSendOTP1 = new frmSendOTP(txtUsername.Text, txtPassword.Text))
                frmSendOTP1.ShowDialog();
        }

        #endregion
        #region Clean up any resources being used
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion


        #region Windows Form Designer generated code
        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.btnMergeAudioFiles = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnStartCampaign = new System.Windows.Forms.Button();
            this.btnGetCampaignNumbersDataByIds = new System.Windows.Forms.Button();
            this.btnGetCampaignNumberByIds = new System.Windows.Forms.Button();
            this.btnGenerateTTS = new System.Windows.Forms.Button();
            this.btnQuickSendWithTTS = new System.Windows.Forms.Button();
            this.btnSendOTP = new System.Windows.Forms.Button();
            this.btnCreateCampaign = new System.Windows.Forms.Button();
            this.btnStopCampaign = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnGetAccountInfo
            // 
            this.btnGetAccountInfo.Location = new System.Drawing.Point(5, 61);
            this.btnGetAccountInfo.Name = "btnGetAccountInfo";
            this.btnGetAccountInfo.Size = new System.Drawing.Size(381, 23);
            this.btnGetAccountInfo.TabIndex = 14;
            this.btnGetAccountInfo.Text = "GetAccountInfo | دریافت اطلاعات پروفایل";
            this.btnGetAccountInfo.UseVisualStyleBackColor = true;
            this.btnGetAccountInfo.Click += new System.EventHandler(this.btnGetAccountInfo_Click);
            // 
            // btnGetPrices
            // 
            this.btnGetPrices.Location = new System.Drawing.Point(5, 119);
            this.btnGetPrices.Name = "btnGetPrices";
            this.btnGetPrices.Size = new System.Drawing.Size(381, 23);
            this.btnGetPrices.TabIndex = 17;
            this.btnGetPrices.Text = "GetPrices | دریافت تعرفه ها";
            this.btnGetPrices.UseVisualStyleBackColor = true;
            this.btnGetPrices.Click += new System.EventHandler(this.btnGetPrices_Click);
            // 
            // btnGetExpirationDate
            // 
            this.btnGetExpirationDate.Location = new System.Drawing.Point(5, 177);
            this.btnGetExpirationDate.Name = "btnGetExpirationDate";
            this.btnGetExpirationDate.Size = new System.Drawing.Size(381, 23);
            this.btnGetExpirationDate.TabIndex = 15;
            this.btnGetExpirationDate.Text = "GetExpirationDate | دریافت تاریخ انقضا";
            this.btnGetExpirationDate.UseVisualStyleBackColor = true;
            this.btnGetExpirationDate.Click += new System.EventHandler(this.btnGetExpirationDate_Click);
            // 
            // btnGetTotalCostByDate
            // 
            this.btnGetTotalCostByDate.Location = new System.Drawing.Point(5, 206);
            this.btnGetTotalCostByDate.Name = "btnGetTotalCostByDate";
            this.btnGetTotalCostByDate.Size = new System.Drawing.Size(381, 23);
            this.btnGetTotalCostByDate.TabIndex = 13;
            this.btnGetTotalCostByDate.Text = "GetTotalCostByDate | دریافت هزینه کل ارسال ها بر اساس تاریخ";
            this.btnGetTotalCostByDate.UseVisualStyleBackColor = true;
            this.btnGetTotalCostByDate.Click += new System.EventHandler(this.btnGetTotalCostByDate_Click);
            // 
            // btnGetCredit
            // 
            this.btnGetCredit.Location = new System.Drawing.Point(5, 235);
            this.btnGetCredit.Name = "btnGetCredit";
            this.btnGetCredit.Size = new System.Drawing.Size(381, 23);
            this.btnGetCredit.TabIndex = 16;
            this.btnGetCredit.Text = "GetCredit | دریافت مانده اعتبار";
            this.btnGetCredit.UseVisualStyleBackColor = true;
            this.btnGetCredit.Click += new System.EventHandler(this.btnGetCredit_Click);
            // 
            // btnGetMessages
            // 
            this.btnGetMessages.Location = new System.Drawing.Point(5, 264);
            this.btnGetMessages.Name = "btnGetMessages";
            this.btnGetMessages.Size = new System.Drawing.Size(381, 23);
            this.btnGetMessages.TabIndex = 4;
            this.btnGetMessages.Text = "GetMessages | در یافت پیام های صوتی";
            this.btnGetMessages.UseVisualStyleBackColor = true;
            this.btnGetMessages.Click += new System.EventHandler(this.btnGetMessages_Click);
            // 
            // btnGetQuickSend
            // 
            this.btnGetQuickSend.Location = new System.Drawing.Point(5, 293);
            this.btnGetQuickSend.Name = "btnGetQuickSend";
            this.btnGetQuickSend.Size = new System.Drawing.Size(381, 23);
            this.btnGetQuickSend.TabIndex = 12;
            this.btnGetQuickSend.Text = "GetQuickSend | دریافت اطلاعات ارسال سریع";
            this.btnGetQuickSend.UseVisualStyleBackColor = true;
            this.btnGetQuickSend.Click += new System.EventHandler(this.btnGetQuickSend_Click);
            // 
            // btnQuickSend
            // 
            this.btnQuickSend.Location = new System.Drawing.Point(5, 409);
            this.btnQuickSend.Name = "btnQuickSend";
            this.btnQuickSend.Size = new System.Drawing.Size(381, 23);
            this.btnQuickSend.TabIndex = 11;
            this.btnQuickSend.Text = "QuickSend | ارسال سریع";
            this.btnQuickSend.UseVisualStyleBackColor = true;
            this.btnQuickSend.Click += new System.EventHandler(this.btnQuickSend_Click);
            // 
            // btnGetCampaignNumberById
            // 
            this.btnGetCampaignNumberById.Location = new System.Drawing.Point(5, 496);
            this.btnGetCampaignNumberById.Name = "btnGetCampaignNumberById";
            this.btnGetCampaignNumberById.Size = new System.Drawing.Size(381, 23);
            this.btnGetCampaignNumberById.TabIndex = 8;
            this.btnGetCampaignNumberById.Text = "GetCampaignNumberStatusById | دریافت وضعیت شماره بر اساس کد";
            this.btnGetCampaignNumberById.UseVisualStyleBackColor = true;
            this.btnGetCampaignNumberById.Click += new System.EventHandler(this.btnGetCampaignNumberById_Click);
            // 
            // btnGetCampaignNumbers
            // 
            this.btnGetCampaignNumbers.Location = new System.Drawing.Point(5, 525);
            this.btnGetCampaignNumbers.Name = "btnGetCampaignNumbers";
            this.btnGetCampaignNumbers.Size = new System.Drawing.Size(381, 23);
            this.btnGetCampaignNumbers.TabIndex = 7;
            this.btnGetCampaignNumbers.Text = "GetCampaignNumbersByCampaignId | دریافت اطلاعات شماره های لیست ";
            this.btnGetCampaignNumbers.UseVisualStyleBackColor = true;
            this.btnGetCampaignNumbers.Click += new System.EventHandler(this.btnGetCampaignNumbersByCampaignId_Click);
            // 
            // btnGetCampaignById
            // 
            this.btnGetCampaignById.Location = new System.Drawing.Point(5, 583);
            this.btnGetCampaignById.Name = "btnGetCampaignById";
            this.btnGetCampaignById.Size = new System.Drawing.Size(381, 23);
            this.btnGetCampaignById.TabIndex = 6;
            this.btnGetCampaignById.Text = "GetCampaignById | دریافت لیست ارسال بر اساس کد";
            this.btnGetCampaignById.UseVisualStyleBackColor = true;
            this.btnGetCampaignById.Click += new System.EventHandler(this.btnGetCampaignById_Click);
            // 
            // btnGetCampaignsByDate
            // 
            this.btnGetCampaignsByDate.Location = new System.Drawing.Point(5, 612);
            this.btnGetCampaignsByDate.Name = "btnGetCampaignsByDate";
            this.btnGetCampaignsByDate.Size = new System.Drawing.Size(381, 23);
            this.btnGetCampaignsByDate.TabIndex = 5;
            this.btnGetCampaignsByDate.Text = "GetCampaignsByDate | دریافت لیست های ارسال بر اساس تاریخ";
            this.btnGetCampaignsByDate.UseVisualStyleBackColor = true;
            this.btnGetCampaignsByDate.Click += new System.EventHandler(this.btnGetCampaignsByDate_Click);
            // 
            // btnDeleteMessage
            // 
            this.btnDeleteMessage.Location = new System.Drawing.Point(5, 554);
            this.btnDeleteMessage.Name = "btnDeleteMessage";
            this.btnDeleteMessage.Size = new System.Drawing.Size(381, 23);
            this.btnDeleteMessage.TabIndex = 3;
            this.btnDeleteMessage.Text = "DeleteMessage | حذف پیام";
            this.btnDeleteMessage.UseVisualStyleBackColor = true;
            this.btnDeleteMessage.Click += new System.EventHandler(this.btnDeleteMessage_Click);
            // 
            // btnUploadMessage
            // 
            this.btnUploadMessage.Location = new System.Drawing.Point(5, 3);
            this.btnUploadMessage.Name = "btnUploadMessage";
            this.btnUploadMessage.Size = new System.Drawing.Size(381, 23);
            this.btnUploadMessage.TabIndex = 2;
            this.btnUploadMessage.Text = "UploadMessage | آپلود پیام";
            this.btnUploadMessage.UseVisualStyleBackColor = true;
            this.btnUploadMessage.Click += new System.EventHandler(this.btnUploadMessage_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.btnMergeAudioFiles);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtUsername);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(431, 563);
            this.panel1.TabIndex = 2;
            // 
            // btnMergeAudioFiles
            // 
            this.btnMergeAudioFiles.ForeColor = System.Drawing.Color.Blue;
            this.btnMergeAudioFiles.Location = new System.Drawing.Point(279, 6);
            this.btnMergeAudioFiles.Name = "btnMergeAudioFiles";
            this.btnMergeAudioFiles.Size = new System.Drawing.Size(133, 23);
            this.btnMergeAudioFiles.TabIndex = 2;
            this.btnMergeAudioFiles.Text = "ابزار ترکیب و تبدیل صدا";
            this.btnMergeAudioFiles.UseVisualStyleBackColor = true;
            this.btnMergeAudioFiles.Click += new System.EventHandler(this.btnMergeAudioFiles_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.btnUploadMessage);
            this.panel2.Controls.Add(this.btnStartCampaign);
            this.panel2.Controls.Add(this.btnGetAccountInfo);
            this.panel2.Controls.Add(this.btnGetCampaignNumbersDataByIds);
            this.panel2.Controls.Add(this.btnGetPrices);
            this.panel2.Controls.Add(this.btnGetCampaignNumberByIds);
            this.panel2.Controls.Add(this.btnGetExpirationDate);
            this.panel2.Controls.Add(this.btnGetTotalCostByDate);
            this.panel2.Controls.Add(this.btnGetCredit);
            this.panel2.Controls.Add(this.btnGetMessages);
            this.panel2.Controls.Add(this.btnGetQuickSend);
            this.panel2.Controls.Add(this.btnGenerateTTS);
            this.panel2.Controls.Add(this.btnQuickSendWithTTS);
            this.panel2.Controls.Add(this.btnSendOTP);
            this.panel2.Controls.Add(this.btnQuickSend);
            this.panel2.Controls.Add(this.btnCreateCampaign);
            this.panel2.Controls.Add(this.btnStopCampaign);
            this.panel2.Controls.Add(this.btnGetCampaignNumberById);
            this.panel2.Controls.Add(this.btnGetCampaignNumbers);
            this.panel2.Controls.Add(this.btnDeleteMessage);
            this.panel2.Controls.Add(this.btnGetCampaignById);
            this.panel2.Controls.Add(this.btnGetCampaignsByDate);
            this.panel2.Location = new System.Drawing.Point(11, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(406, 479);
            this.panel2.TabIndex = 25;
            // 
            // btnStartCampaign
            // 
            this.btnStartCampaign.Location = new System.Drawing.Point(5, 32);
            this.btnStartCampaign.Name = "btnStartCampaign";
            this.btnStartCampaign.Size = new System.Drawing.Size(381, 23);
            this.btnStartCampaign.TabIndex = 24;
            this.btnStartCampaign.Text = "StartCampaign | شروع لیست ارسال";
            this.btnStartCampaign.UseVisualStyleBackColor = true;
            this.btnStartCampaign.Click += new System.EventHandler(this.btnStartCampaign_Click);
            // 
            // btnGetCampaignNumbersDataByIds
            // 
            this.btnGetCampaignNumbersDataByIds.Location = new System.Drawing.Point(5, 90);
            this.btnGetCampaignNumbersDataByIds.Name = "btnGetCampaignNumbersDataByIds";
            this.btnGetCampaignNumbersDataByIds.Size = new System.Drawing.Size(381, 23);
            this.btnGetCampaignNumbersDataByIds.TabIndex = 10;
            this.btnGetCampaignNumbersDataByIds.Text = "GetCampaignNumbersDataByIds | دریافت اطلاعات شماره ها بر اساس آرایه کد";
            this.btnGetCampaignNumbersDataByIds.UseVisualStyleBackColor = true;
            this.btnGetCampaignNumbersDataByIds.Click += new System.EventHandler(this.btnGetCampaignNumbersDataByIds_Click);
            // 
            // btnGetCampaignNumberByIds
            // 
            this.btnGetCampaignNumberByIds.Location = new System.Drawing.Point(5, 148);
            this.btnGetCampaignNumberByIds.Name = "btnGetCampaignNumberByIds";
            this.btnGetCampaignNumberByIds.Size = new System.Drawing.Size(381, 23);
            this.btnGetCampaignNumberByIds.TabIndex = 9;
            this.btnGetCampaignNumberByIds.Text = "GetCampaignNumberStatusByIds | دریافت وضعیت شماره ها بر اساس آرایه کد";
            this.btnGetCampaignNumberByIds.UseVisualStyleBackColor = true;
            this.btnGetCampaignNumberByIds.Click += new System.EventHandler(this.btnGetCampaignNumberByIds_Click);
            // 
            // btnGenerateTTS
            // 
            this.btnGenerateTTS.Location = new System.Drawing.Point(5, 322);
            this.btnGenerateTTS.Name = "btnGenerateTTS";
            this.btnGenerateTTS.Size = new System.Drawing.Size(381, 23);
            this.btnGenerateTTS.TabIndex = 11;
            this.btnGenerateTTS.Text = "GenerateTTS | ایجاد پیام با استفاده از آواخوان";
            this.btnGenerateTTS.UseVisualStyleBackColor = true;
            this.btnGenerateTTS.Click += new System.EventHandler(this.btnGenerateTTS_Click);
            // 
            // btnQuickSendWithTTS
            // 
            this.btnQuickSendWithTTS.Location = new System.Drawing.Point(5, 351);
            this.btnQuickSendWithTTS.Name = "btnQuickSendWithTTS";
            this.btnQuickSendWithTTS.Size = new System.Drawing.Size(381, 23);
            this.btnQuickSendWithTTS.TabIndex = 11;
            this.btnQuickSendWithTTS.Text = "QuickSendWithTTS | ارسال سریع با استفاده از آواخوان";
            this.btnQuickSendWithTTS.UseVisualStyleBackColor = true;
            this.btnQuickSendWithTTS.Click += new System.EventHandler(this.btnQuickSendWithTTS_Click);
            // 
            // btnSendOTP
            // 
            this.btnSendOTP.Location = new System.Drawing.Point(5, 380);
            this.btnSendOTP.Name = "btnSendOTP";
            this.btnSendOTP.Size = new System.Drawing.Size(381, 23);
            this.btnSendOTP.TabIndex = 11;
            this.btnSendOTP.Text = "SendOTP | ارسال رمز یکبار مصرف";
            this.btnSendOTP.UseVisualStyleBackColor = true;
            this.btnSendOTP.Click += new System.EventHandler(this.btnSendOTP_Click);
            // 
            // btnCreateCampaign
            // 
            this.btnCreateCampaign.Location = new System.Drawing.Point(5, 438);
            this.btnCreateCampaign.Name = "btnCreateCampaign";
            this.btnCreateCampaign.Size = new System.Drawing.Size(381, 23);
            this.btnCreateCampaign.TabIndex = 18;
            this.btnCreateCampaign.Text = "CreateCampaign | ایجاد لیست ارسال";
            this.btnCreateCampaign.UseVisualStyleBackColor = true;
            this.btnCreateCampaign.Click += new System.EventHandler(this.btnCreateCampaign_Click);
            // 
            // btnStopCampaign
            // 
            this.btnStopCampaign.Location = new System.Drawing.Point(5, 467);
            this.btnStopCampaign.Name = "btnStopCampaign";
            this.btnStopCampaign.Size = new System.Drawing.Size(381, 23);
            this.btnStopCampaign.TabIndex = 19;
            this.btnStopCampaign.Text = "StopCampaign | توقف لیست ارسال";
            this.btnStopCampaign.UseVisualStyleBackColor = true;
            this.btnStopCampaign.Click += new System.EventHandler(this.btnStopCampaign_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(288, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "نام کاربری";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "رمزعبور";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(211, 56);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(201, 20);
            this.txtUsername.TabIndex = 0;
            this.txtUsername.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(12, 56);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(193, 20);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 563);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وبسرویس پیام صوتی";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        Label label2;
        Label label1;
        TextBox txtUsername;
        TextBox txtPassword;
        Button btnGetCampaignNumberByIds;
        Button btnGetCampaignNumbersDataByIds;
        Button btnStartCampaign;
        System.Windows.Forms.FlowLayoutPanel panel2;
        Button btnMergeAudioFiles;
        Button btnSendOTP;
        Button btnQuickSendWithTTS;
        Button btnGenerateTTS;
    }
}
