/*
 * The form's Call parses one campaign-number id with ParseId and returns the single status string
 * that GetCampaignNumberStatusById sends back.
 */
namespace Call
{
    public class frmGetCampaignNumberById : frmOperation
    {
        private System.Windows.Forms.Label lblCampaignNumberId;
        private System.Windows.Forms.TextBox txtCampaignNumberId;

        public frmGetCampaignNumberById(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            // The result is already a reference type, so returning it as object needs no boxing.
            return service.GetCampaignNumberStatusById(userName, password, ParseId(txtCampaignNumberId.Text));
        }

        private void InitializeComponent()
        {
            this.lblCampaignNumberId = new System.Windows.Forms.Label();
            this.txtCampaignNumberId = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblCampaignNumberId
            // 
            this.lblCampaignNumberId.AutoSize = true;
            this.lblCampaignNumberId.Location = new System.Drawing.Point(256, 15);
            this.lblCampaignNumberId.Name = "lblCampaignNumberId";
            this.lblCampaignNumberId.Text = "کد شماره";
            // 
            // txtCampaignNumberId
            // 
            this.txtCampaignNumberId.Location = new System.Drawing.Point(12, 12);
            this.txtCampaignNumberId.Name = "txtCampaignNumberId";
            this.txtCampaignNumberId.Size = new System.Drawing.Size(238, 20);
            // 
            // frmGetCampaignNumberById
            // 
            this.Controls.Add(this.lblCampaignNumberId);
            this.Controls.Add(this.txtCampaignNumberId);
            this.Name = "frmGetCampaignNumberById";
            this.Text = "GetCampaignNumberStatusById | دریافت وضعیت شماره بر اساس کد";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
