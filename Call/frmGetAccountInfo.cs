/*
 * A form with no inputs: Call sends only the inherited credentials to GetAccountInfo and returns
 * the AccountInfo record.
 */
namespace Call
{
    public class frmGetAccountInfo : frmOperation
    {
        public frmGetAccountInfo(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetAccountInfo(userName, password);
        }

        private void InitializeComponent()
        {
            // 
            // frmGetAccountInfo
            // 
            this.Name = "frmGetAccountInfo";
            this.Text = "GetAccountInfo | دریافت اطلاعات پروفایل";
        }
    }
}
