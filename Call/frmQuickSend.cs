/*
 * Dialog that sends one stored message, named by its id, to one number through QuickSend. The id
 * is parsed as a long before the request, so text that is not a number fails with a
 * FormatException shown in the result box. The number is sent as typed.
 */
namespace Call
{
    public class frmQuickSend : frmOperation
    {
        private System.Windows.Forms.Label lblMessageId;
        private System.Windows.Forms.TextBox txtMessageId;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;

        public frmQuickSend(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.QuickSend(userName, password, ParseId(txtMessageId.Text), txtNumber.Text);
        }

        private void InitializeComponent()
        {
            this.lblMessageId = new System.Windows.Forms.Label();
            this.txtMessageId = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblMessageId
            // 
            this.lblMessageId.AutoSize = true;
            this.lblMessageId.Location = new System.Drawing.Point(256, 15);
            this.lblMessageId.Name = "lblMessageId";
            this.lblMessageId.Text = "کد پیام";
            // 
            // txtMessageId
            // 
            this.txtMessageId.Location = new System.Drawing.Point(12, 12);
            this.txtMessageId.Name = "txtMessageId";
            this.txtMessageId.Size = new System.Drawing.Size(238, 20);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(256, 41);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "شماره";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(12, 38);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(238, 20);
            // 
            // frmQuickSend
            // 
            this.Controls.Add(this.lblMessageId);
            this.Controls.Add(this.txtMessageId);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Name = "frmQuickSend";
            this.Text = "QuickSend | ارسال سریع";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
