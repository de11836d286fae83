/*
 * The form's Call turns the ids box into a long array with ParseIds and returns the string array
 * from GetCampaignNumberStatusByIds.
 */
namespace Call
{
    public class frmGetCampaignNumberByIds : frmOperation
    {
        private System.Windows.Forms.Label lblIds;
        private System.Windows.Forms.TextBox txtIds;

        public frmGetCampaignNumberByIds(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            // The label asks for the ids separated by commas, all in this single-line box.
            return service.GetCampaignNumberStatusByIds(userName, password, ParseIds(txtIds.Text));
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
            // frmGetCampaignNumberByIds
            // 
            this.Controls.Add(this.lblIds);
            this.Controls.Add(this.txtIds);
            this.Name = "frmGetCampaignNumberByIds";
            this.Text = "GetCampaignNumberStatusByIds | دریافت وضعیت شماره ها بر اساس آرایه کد";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
