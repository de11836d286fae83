/*
 * Base for the operation dialogs. Each subclass passes the account to this constructor, which
 * builds the Call button and the result box; the subclass's own InitializeComponent then adds its
 * input fields. A click creates a VoiceService, hands it to the subclass's Call and renders the
 * returned object as text with Format, reading a record through reflection over its public fields.
 * Any exception, whether from the Parse helpers on bad input or from the service, is caught and
 * its message is shown instead.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Call
{
    /// <summary>
    /// What the dialogs of the web-service operations share: the account they were opened with, a button that
    /// makes the dialog's one call and a read-only box that shows what came back, or what was refused.
    /// </summary>
    public abstract class frmOperation : Form
    {
        /// <summary>
        /// Fixed for the dialog's life and sent with every call a subclass makes.
        /// </summary>
        protected readonly string userName;
        protected readonly string password;
        private System.Windows.Forms.Button btnCall;
        private System.Windows.Forms.TextBox txtResult;

        protected frmOperation(string userName, string password)
        {
            this.userName = userName;
            this.password = password;
            InitializeComponent();
        }

        /// <summary>Makes the dialog's call with its inputs and returns what the service answered.</summary>
        protected abstract object Call(VoiceService service);

        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                // A new service is made for each click and disposed once the answer is formatted.
                using (var service = new VoiceService())
                {
                    txtResult.Text = Format(Call(service), Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                txtResult.Text = ex.Message;
            }
        }

        /// <summary>A value as it is, a record field by field, a list one line per item.</summary>
        private static string Format(object value, string separator)
        {
            // A value at midnight prints as year-month-day only, and any other time adds hours,
            // minutes and seconds.
            if (value is DateTime date) return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
            // An array prints one item per line, with each item's fields joined by ", " instead of
            // line breaks.
            if (value is Array list) return string.Join(Environment.NewLine, list.Cast<object>().Select(item => Format(item, ", ")));
            // Null gives an empty string through Convert.ToString, and strings, decimals and
            // primitives print as they convert.
            if (value == null || value is string || value is decimal || value.GetType().IsPrimitive) return Convert.ToString(value);
            // Any other object lists its public fields as "Name: value", recursing into each
            // value; properties are not shown.
            return string.Join(separator, value.GetType().GetFields().Select(field => field.Name + ": " + Format(field.GetValue(value), separator)));
        }

        protected static long ParseId(string text)
        {
            long id;
            // Spaces around the number are allowed, so " 42 " gives 42. An empty box or "4x"
            // throws, with the text in the message.
            if (!long.TryParse(text.Trim(), out id)) throw new FormatException("Not a number | عدد نیست: " + text);
            return id;
        }

        protected static long[] ParseIds(string text)
        {
            // "1, 2,3" gives [1, 2, 3]. An empty piece, as in "1,,2" or an empty box, makes
            // ParseId throw.
            return text.Split(',').Select(ParseId).ToArray();
        }

        protected static DateTime ParseDate(string text)
        {
            DateTime date;
            // Only the exact year-month-day form with two-digit month and day is accepted. It is
            // read without regard to culture and gives a date at midnight.
            if (!DateTime.TryParseExact(text.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) throw new FormatException("Not a date yyyy-MM-dd | تاریخ نیست: " + text);
            return date;
        }

        protected static string[] ParseLines(string[] lines)
        {
            // Trims each line and drops those left empty, keeping the order and any duplicates.
            return lines.Select(line => line.Trim()).Where(line => line.Length > 0).ToArray();
        }

        private void InitializeComponent()
        {
            this.btnCall = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCall
            // 
            this.btnCall.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(400, 28);
            this.btnCall.Text = "Call | فراخوانی";
            this.btnCall.UseVisualStyleBackColor = true;
            this.btnCall.Click += new System.EventHandler(this.btnCall_Click);
            // 
            // txtResult
            // 
            this.txtResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtResult.Multiline = true;
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtResult.Size = new System.Drawing.Size(400, 160);
            // 
            // frmOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 258);
            this.Controls.Add(this.btnCall);
            this.Controls.Add(this.txtResult);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
