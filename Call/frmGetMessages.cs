/*
 * A form with no inputs: Call returns the VoiceMessage array from GetMessages.
 */
namespace Call
{
    public class frmGetMessages : frmOperation
    {
        public frmGetMessages(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetMessages(userName, password);
        }

        private void InitializeComponent()
        {
            // 
            // frmGetMessages
            // 
            this.Name = "frmGetMessages";
            this.Text = "GetMessages | در یافت پیام های صوتی";
        }
    }
}
