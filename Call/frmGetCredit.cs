/*
 * A form with no inputs: Call returns the decimal from GetCredit, boxed as object.
 */
namespace Call
{
    public class frmGetCredit : frmOperation
    {
        public frmGetCredit(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetCredit(userName, password);
        }

        private void InitializeComponent()
        {
            // 
            // frmGetCredit
            // 
            this.Name = "frmGetCredit";
            this.Text = "GetCredit | دریافت مانده اعتبار";
        }
    }
}
