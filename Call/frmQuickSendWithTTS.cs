/*
 * Dialog that sends the typed text to one number through QuickSendWithTTS. Both boxes are sent as
 * typed, without trimming or checks, and the base form shows the answer.
 */
namespace Call
{
    public class frmQuickSendWithTTS : frmOperation
    {
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;

        public frmQuickSendWithTTS(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.QuickSendWithTTS(userName, password, txtText.Text, txtNumber.Text);
        }

        private void InitializeComponent()
        {
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(256, 15);
            this.lblText.Name = "lblText";
            this.lblText.Text = "متن";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(12, 12);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(238, 20);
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
            // frmQuickSendWithTTS
            // 
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Name = "frmQuickSendWithTTS";
            this.Text = "QuickSendWithTTS | ارسال سریع با استفاده از آواخوان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
