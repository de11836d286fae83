/*
 * The form's Call passes the ParseIds array from the comma-separated ids box to
 * GetCampaignNumbersDataByIds. It returns full CampaignNumber records rather than bare status
 * strings.
 */
namespace Call
{
    public class frmGetCampaignNumbersDataByIds : frmOperation
    {
        private System.Windows.Forms.Label lblIds;
        private System.Windows.Forms.TextBox txtIds;

        public frmGetCampaignNumbersDataByIds(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetCampaignNumbersDataByIds(userName, password, ParseIds(txtIds.Text));
        }

        private void InitializeComponent()
        {
            this.lblIds = new System.Windows.Forms.Label();
            this.txtIds = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblIds
            // 
            this.lblIds.AutoSize = true;
            this.lblIds.Location = new System.Drawing.Point(256, 15);
            this.lblIds.Name = "lblIds";
            this.lblIds.Text = "کدها (با کاما جدا شوند)";
            // 
            // txtIds
            // 
            this.txtIds.Location = new System.Drawing.Point(12, 12);
            this.txtIds.Name = "txtIds";
            this.txtIds.Size = new System.Drawing.Size(238, 20);
            // 
            // frmGetCampaignNumbersDataByIds
            // 
            this.Controls.Add(this.lblIds);
            this.Controls.Add(this.txtIds);
            this.Name = "frmGetCampaignNumbersDataByIds";
            this.Text = "GetCampaignNumbersDataByIds | دریافت اطلاعات شماره ها بر اساس آرایه کد";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
