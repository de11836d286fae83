/*
 * Lets the user gather WAV files in a list and writes them, one after another in list order, into
 * one WAV at the path typed in the output box. Each file is opened as a WaveFileReader and passed
 * through ToPhoneFormat, which gives floating-point samples, folds two channels to mono and
 * resamples to 8000 Hz. The joined stream is written as 16-bit PCM. The result box then shows the
 * output path and the written file's length, or the message of whatever failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace Call
{
    /// <summary>
    /// Merges the listed WAV files, in list order, into one WAV in the form a phone call plays: 8 kHz, 16-bit, mono PCM.
    /// </summary>
    public class frmMergeAudioFiles : Form
    {
        /// <summary>
        /// The list's order is the order the files are joined in, and the same file may appear more
        /// than once.
        /// </summary>
        private System.Windows.Forms.ListBox lstFiles;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lblOutput;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.Button btnMerge;
        private System.Windows.Forms.TextBox txtResult;

        public frmMergeAudioFiles()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var dialog = new System.Windows.Forms.OpenFileDialog())
            {
                dialog.Filter = "WAV (*.wav)|*.wav";
                dialog.Multiselect = true;
                // AddRange appends, so each pick adds to the list rather than replacing it.
                if (dialog.ShowDialog() == DialogResult.OK) lstFiles.Items.AddRange(dialog.FileNames);
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            var readers = new List<WaveFileReader>();
            try
            {
                // With no files, nothing is opened or written, and the catch below shows this
                // message.
                if (lstFiles.Items.Count == 0) throw new InvalidOperationException("No files to merge | فایلی برای ترکیب نیست");
                // All readers are opened before writing starts, so a bad or missing file stops the
                // merge before the output is created. Any readers already opened are closed in
                // finally.
                foreach (string path in lstFiles.Items) readers.Add(new WaveFileReader(path));
                // ConcatenatingSampleProvider needs all sources in one format, which ToPhoneFormat
                // gives them. The writer pulls samples until the last source runs out.
                WaveFileWriter.CreateWaveFile16(txtOutput.Text, new ConcatenatingSampleProvider(readers.Select(ToPhoneFormat)));
                // Reads the written file back, so the duration shown is that of what is on disk.
                using (var output = new WaveFileReader(txtOutput.Text))
                {
                    txtResult.Text = txtOutput.Text + Environment.NewLine + output.TotalTime;
                }
            }
            catch (Exception ex)
            {
                txtResult.Text = ex.Message;
            }
            finally
            {
                readers.ForEach(reader => reader.Dispose());
            }
        }

        /// <summary>
        /// For example, a 44.1 kHz stereo file becomes float samples, then one channel, then 8000
        /// samples per second; a mono file skips the second step. A file with more than two
        /// channels is not folded.
        /// </summary>
        private static ISampleProvider ToPhoneFormat(WaveFileReader reader)
        {
            var samples = reader.ToSampleProvider();
            if (samples.WaveFormat.Channels == 2) samples = samples.ToMono();
            return new WdlResamplingSampleProvider(samples, 8000);
        }

        private void InitializeComponent()
        {
            this.lstFiles = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblOutput = new System.Windows.Forms.Label();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.btnMerge = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lstFiles
            // 
            this.lstFiles.HorizontalScrollbar = true;
            this.lstFiles.Location = new System.Drawing.Point(12, 12);
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lstFiles.Size = new System.Drawing.Size(280, 121);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(298, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(90, 23);
            this.btnAdd.Text = "Add | افزودن";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSize = true;
            this.lblOutput.Location = new System.Drawing.Point(296, 145);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Text = "فایل خروجی";
            // 
            // txtOutput
            // 
            this.txtOutput.Location = new System.Drawing.Point(12, 142);
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.Size = new System.Drawing.Size(278, 20);
            // 
            // btnMerge
            // 
            this.btnMerge.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(400, 28);
            this.btnMerge.Text = "Merge | ترکیب و تبدیل";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtResult.Size = new System.Drawing.Size(400, 80);
            // 
            // frmMergeAudioFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 280);
            this.Controls.Add(this.btnMerge);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.lstFiles);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lblOutput);
            this.Controls.Add(this.txtOutput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMergeAudioFiles";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ابزار ترکیب و تبدیل صدا";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
