/*
 * Dialog that uploads an audio file under a title through UploadMessage. The browse button only
 * fills the path box, which can also be typed in by hand, and Call reads that path when the base
 * form's button is clicked.
 */
using System.IO;
using System.Windows.Forms;

namespace Call
{
    public class frmUploadMessage : frmOperation
    {
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFile;
        private System.Windows.Forms.Button btnBrowse;

        public frmUploadMessage(string userName, string password) : base(userName, password)
        {
            InitializeComponent();
        }

        protected override object Call(VoiceService service)
        {
            // The whole file is read into memory and sent as bytes, with no conversion. A missing
            // or unreadable path throws, and its message shows in the result box.
            return service.UploadMessage(userName, password, txtTitle.Text, File.ReadAllBytes(txtFile.Text));
        }

        private void btnBrowse_Click(object sender, System.EventArgs e)
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                // The filter offers only WAV and MP3 files, and the chosen path replaces whatever
                // was in the box.
                dialog.Filter = "Audio (*.wav;*.mp3)|*.wav;*.mp3";
                if (dialog.ShowDialog() == DialogResult.OK) txtFile.Text = dialog.FileName;
            }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(256, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "عنوان";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(12, 12);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(238, 20);
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(256, 41);
            this.lblFile.Name = "lblFile";
            this.lblFile.Text = "فایل صوتی";
            // 
            // txtFile
            // 
            this.txtFile.Location = new System.Drawing.Point(12, 38);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new System.Drawing.Size(200, 20);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(216, 37);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(34, 22);
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // frmUploadMessage
            // 
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFile);
            this.Controls.Add(this.btnBrowse);
            this.Name = "frmUploadMessage";
            this.Text = "UploadMessage | آپلود پیام";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
