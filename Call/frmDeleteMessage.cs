/*
 * The form's Call parses the message id box with ParseId, passes it to DeleteMessage and returns
 * the boolean reply boxed as object.
 */
namespace Call
{
    public class frmDeleteMessage : frmOperation
    {
        private System.Windows.Forms.Label lblMessageId;
        private System.Windows.Forms.TextBox txtMessageId;

        public frmDeleteMessage(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.DeleteMessage(userName, password, ParseId(txtMessageId.Text));
        }

        private void InitializeComponent()
        {
            this.lblMessageId = new System.Windows.Forms.Label();
            this.txtMessageId = new System.Windows.Forms.TextBox();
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
            // frmDeleteMessage
            // 
            this.Controls.Add(this.lblMessageId);
            this.Controls.Add(this.txtMessageId);
            this.Name = "frmDeleteMessage";
            this.Text = "DeleteMessage | حذف پیام";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
