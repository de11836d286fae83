/*
 * A form for CreateCampaign: Call sends the title box, the message id box run through ParseId and
 * the number box's lines run through ParseLines. It returns the long result boxed as object.
 */
namespace Call
{
    public class frmCreateCampaign : frmOperation
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblMessageId;
        private System.Windows.Forms.TextBox txtMessageId;
        private System.Windows.Forms.Label lblNumbers;
        private System.Windows.Forms.TextBox txtNumbers;

        public frmCreateCampaign(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            // Lines splits the box at line breaks, which matches the label's one-number-per-line
            // prompt.
            return service.CreateCampaign(userName, password, txtTitle.Text, ParseId(txtMessageId.Text), ParseLines(txtNumbers.Lines));
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblMessageId = new System.Windows.Forms.Label();
            this.txtMessageId = new System.Windows.Forms.TextBox();
            this.lblNumbers = new System.Windows.Forms.Label();
            this.txtNumbers = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(256, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "عنوان";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(12, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(238, 20);
            // 
            // lblMessageId
            // 
            this.lblMessageId.AutoSize = true;
            this.lblMessageId.Location = new System.Drawing.Point(256, 41);
            this.lblMessageId.Name = "lblMessageId";
            this.lblMessageId.Text = "کد پیام";
            // 
            // txtMessageId
            // 
            this.txtMessageId.Location = new System.Drawing.Point(12, 38);
            this.txtMessageId.Name = "txtMessageId";
            this.txtMessageId.Size = new System.Drawing.Size(238, 20);
            // 
            // lblNumbers
            // 
            this.lblNumbers.AutoSize = true;
            this.lblNumbers.Location = new System.Drawing.Point(256, 67);
            this.lblNumbers.Name = "lblNumbers";
            this.lblNumbers.Text = "شماره ها (هر خط یک شماره)";
            // 
            // txtNumbers
            // 
            this.txtNumbers.Location = new System.Drawing.Point(12, 64);
            this.txtNumbers.Multiline = true;
            this.txtNumbers.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNumbers.Name = "txtNumbers";
            this.txtNumbers.Size = new System.Drawing.Size(238, 80);
            // 
            // frmCreateCampaign
            // 
            this.ClientSize = new System.Drawing.Size(400, 344);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblMessageId);
            this.Controls.Add(this.txtMessageId);
            this.Controls.Add(this.lblNumbers);
            this.Controls.Add(this.txtNumbers);
            this.Name = "frmCreateCampaign";
            this.Text = "CreateCampaign | ایجاد لیست ارسال";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
