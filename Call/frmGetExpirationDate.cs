/*
 * A form with no inputs: Call returns the DateTime from GetExpirationDate, boxed as object.
 */
namespace Call
{
    public class frmGetExpirationDate : frmOperation
    {
        public frmGetExpirationDate(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetExpirationDate(userName, password);
        }

        private void InitializeComponent()
        {
            // 
            // frmGetExpirationDate
            // 
            this.Name = "frmGetExpirationDate";
            this.Text = "GetExpirationDate | دریافت تاریخ انقضا";
        }
    }
}
