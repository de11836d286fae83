/*
 * The form's Call sends the title and text boxes unchanged to GenerateTTS and returns the
 * resulting long boxed as object.
 */
namespace Call
{
    public class frmGenerateTTS : frmOperation
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;

        public frmGenerateTTS(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            // Nothing is parsed or checked here, so an empty box is sent as an empty string.
            return service.GenerateTTS(userName, password, txtTitle.Text, txtText.Text);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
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
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(256, 41);
            this.lblText.Name = "lblText";
            this.lblText.Text = "متن";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(12, 38);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(238, 20);
            // 
            // frmGenerateTTS
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Name = "frmGenerateTTS";
            this.Text = "GenerateTTS | ایجاد پیام با استفاده از آواخوان";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
