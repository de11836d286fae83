/*
 * Dialog that sends a one-time code to a number through SendOTP. The number and the code are
 * passed as typed, untrimmed, and the service's answer appears in the base form's result box.
 */
namespace Call
{
    public class frmSendOTP : frmOperation
    {
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox txtCode;

        public frmSendOTP(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.SendOTP(userName, password, txtNumber.Text, txtCode.Text);
        }

        private void InitializeComponent()
        {
            this.lblNumber = new System.Windows.Forms.Label();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(256, 15);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "شماره";
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(12, 12);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(238, 20);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(256, 41);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "رمز یکبار مصرف";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(12, 38);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(238, 20);
            // 
            // frmSendOTP
            // 
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.txtNumber);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Name = "frmSendOTP";
            this.Text = "SendOTP | ارسال رمز یکبار مصرف";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
