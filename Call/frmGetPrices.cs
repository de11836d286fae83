/*
 * A form with no inputs: Call returns the Tariff array that GetPrices replies with.
 */
namespace Call
{
    public class frmGetPrices : frmOperation
    {
        public frmGetPrices(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            return service.GetPrices(userName, password);
        }

        private void InitializeComponent()
        {
            // 
            // frmGetPrices
            // 
            this.Name = "frmGetPrices";
            this.Text = "GetPrices | دریافت تعرفه ها";
        }
    }
}
