/*
 * Dialog that starts a campaign by its id through StartCampaign. The id is parsed as a long first,
 * so input that is not a number fails before any request.
 */
namespace Call
{
    public class frmStartCampaign : frmOperation
    {
        private System.Windows.Forms.Label lblCampaignId;
        private System.Windows.Forms.TextBox txtCampaignId;

        public frmStartCampaign(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.StartCampaign(userName, password, ParseId(txtCampaignId.Text));
        }

        private void InitializeComponent()
        {
            this.lblCampaignId = new System.Windows.Forms.Label();
            this.txtCampaignId = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCampaignId
            // 
            this.lblCampaignId.AutoSize = true;
            this.lblCampaignId.Location = new System.Drawing.Point(256, 15);
            this.lblCampaignId.Name = "lblCampaignId";
            this.lblCampaignId.Text = "کد لیست ارسال";
            // 
            // txtCampaignId
            // 
            this.txtCampaignId.Location = new System.Drawing.Point(12, 12);
            this.txtCampaignId.Name = "txtCampaignId";
            this.txtCampaignId.Size = new System.Drawing.Size(238, 20);
            // 
            // frmStartCampaign
            // 
            this.Controls.Add(this.lblCampaignId);
            this.Controls.Add(this.txtCampaignId);
            this.Name = "frmStartCampaign";
            this.Text = "StartCampaign | شروع لیست ارسال";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
