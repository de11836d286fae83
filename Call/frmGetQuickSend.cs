/*
 * The form's Call parses the quick-send id box with ParseId and returns the QuickSendInfo record
 * from GetQuickSend.
 */
namespace Call
{
    public class frmGetQuickSend : frmOperation
    {
        private System.Windows.Forms.Label lblQuickSendId;
        private System.Windows.Forms.TextBox txtQuickSendId;

        public frmGetQuickSend(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetQuickSend(userName, password, ParseId(txtQuickSendId.Text));
        }

        private void InitializeComponent()
        {
            this.lblQuickSendId = new System.Windows.Forms.Label();
            this.txtQuickSendId = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblQuickSendId
            // 
            this.lblQuickSendId.AutoSize = true;
            this.lblQuickSendId.Location = new System.Drawing.Point(256, 15);
            this.lblQuickSendId.Name = "lblQuickSendId";
            this.lblQuickSendId.Text = "کد ارسال سریع";
            // 
            // txtQuickSendId
            // 
            this.txtQuickSendId.Location = new System.Drawing.Point(12, 12);
            this.txtQuickSendId.Name = "txtQuickSendId";
            this.txtQuickSendId.Size = new System.Drawing.Size(238, 20);
            // 
            // frmGetQuickSend
            // 
            this.Controls.Add(this.lblQuickSendId);
            this.Controls.Add(this.txtQuickSendId);
            this.Name = "frmGetQuickSend";
            this.Text = "GetQuickSend | دریافت اطلاعات ارسال سریع";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
