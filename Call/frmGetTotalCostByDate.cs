/*
 * The form's Call parses the from and to boxes with ParseDate and returns the decimal total from
 * GetTotalCostByDate, boxed as object.
 */
namespace Call
{
    public class frmGetTotalCostByDate : frmOperation
    {
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox txtTo;

        public frmGetTotalCostByDate(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            // The dates are not compared here, so a from date later than the to date reaches the
            // service unchanged.
            return service.GetTotalCostByDate(userName, password, ParseDate(txtFrom.Text), ParseDate(txtTo.Text));
        }

        private void InitializeComponent()
        {
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(256, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "از تاریخ (yyyy-MM-dd)";
            // 
            // txtFrom
            // 
            this.txtFrom.Location = new System.Drawing.Point(12, 12);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.Size = new System.Drawing.Size(238, 20);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(256, 41);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "تا تاریخ (yyyy-MM-dd)";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(12, 38);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(238, 20);
            // 
            // frmGetTotalCostByDate
            // 
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.txtFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.txtTo);
            this.Name = "frmGetTotalCostByDate";
            this.Text = "GetTotalCostByDate | دریافت هزینه کل ارسال ها بر اساس تاریخ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
